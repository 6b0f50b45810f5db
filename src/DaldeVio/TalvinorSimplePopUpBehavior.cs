/*
 * Shows a small yes/no ChildWindow, built in code, whenever its trigger fires, and reports the
 * choice back once the window closes. Invoke builds a new window and grid from the bindable text
 * and brush properties, wires both buttons and shows the window without waiting. A button click
 * detaches the button handlers and sets DialogResult, which closes the window. The Closing handler
 * copies DialogResult into ReturnDialogResultCommand and, when ReturnICommand is bound, executes
 * it with a result object. The PopUp and _grid fields carry state from Invoke to these handlers,
 * so they always act on the most recently opened window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Interactivity;
using System.ComponentModel;
using System.Windows.Controls.Theming;

namespace DaldeVio
{
    /// <summary>
    /// An event trigger calls Invoke; the trigger's parameter plays no part in building the window
    /// or the result.
    /// </summary>
    [Description("Launches a Simple Popup on Event Trigger")]
    public class TalvinorSimplePopUpBehavior : TargetedTriggerAction<FrameworkElement>, INotifyPropertyChanged
    {
        //WPF has a Window, SL we use ChildWindow

        public static readonly DependencyProperty CustomParameterProperty = DependencyProperty.Register("CustomParameter", typeof(object), typeof(TalvinorSimplePopUpBehavior), null);
        /// <summary>
        /// Typed bool? to hold the window's DialogResult as copied during Closing; it stays null if
        /// neither button set a result before the window closed.
        /// </summary>
        public static readonly DependencyProperty ReturnDialogResultCommandProperty = DependencyProperty.Register("ReturnDialogResultCommand", typeof(bool?), typeof(TalvinorSimplePopUpBehavior), null);
        /// <summary>
        /// Optional; when set, it is executed once per closing with a
        /// TalvinorSimplePopUpBehaviorResult as its parameter.
        /// </summary>
        public static readonly DependencyProperty ReturnICommandProperty = DependencyProperty.Register("ReturnICommand", typeof(ICommand), typeof(TalvinorSimplePopUpBehavior), null);
        /// <summary>
        /// Registered with null metadata, so the stored default is null; the CLR getters below
        /// supply the fallback text, and Invoke reads through them.
        /// </summary>
        public static readonly DependencyProperty PopUpMessageProperty = DependencyProperty.Register("PopUpMessage", typeof(string), typeof(TalvinorSimplePopUpBehavior), null);
        public static readonly DependencyProperty PopUpYesMessageProperty = DependencyProperty.Register("PopUpYesMessage", typeof(string), typeof(TalvinorSimplePopUpBehavior), null);
        public static readonly DependencyProperty PopUpNoMessageProperty = DependencyProperty.Register("PopUpNoMessage", typeof(string), typeof(TalvinorSimplePopUpBehavior), null);

        /// <summary>
        /// The three brushes are assigned as they are in Invoke, with no fallback when they are
        /// unset.
        /// </summary>
        public static readonly DependencyProperty BackGroundColorParameterProperty = DependencyProperty.Register("BackGroundColorParameter", typeof(Brush), typeof(TalvinorSimplePopUpBehavior), null);
        public static readonly DependencyProperty YesColorParameterProperty = DependencyProperty.Register("YesColorParameter", typeof(Brush), typeof(TalvinorSimplePopUpBehavior), null);
        public static readonly DependencyProperty NoColorParameterProperty = DependencyProperty.Register("NoColorParameter", typeof(Brush), typeof(TalvinorSimplePopUpBehavior), null);

        public object CustomParameter
        {
            get { return (this.GetValue(CustomParameterProperty)); }
            set { this.SetValue(CustomParameterProperty, value); }
        }

        public bool? ReturnDialogResultCommand
        {
            get { return (bool?)this.GetValue(ReturnDialogResultCommandProperty); }
            set
            {
                this.SetValue(ReturnDialogResultCommandProperty, value);
                // The CLR setter raises PropertyChanged on top of SetValue, but a binding that
                // writes through the dependency property skips this setter; PopUp_Closing uses the
                // setter, so its write does notify.
                NotifyPropertyChanged("ReturnDialogResultCommand");
            }
        }
        public ICommand ReturnICommand
        {
            get { return (ICommand)this.GetValue(ReturnICommandProperty); }
            set { this.SetValue(ReturnICommandProperty, value); }
        }

        public string PopUpMessage
        {
            get
            {
                // When nothing is set or the value is null, the prompt reads "Are you sure?"; any
                // other value is returned as it is.
                if(this.GetValue(PopUpMessageProperty)==null)
                {
                    return "Are you sure?";
                }
                else
                {
                    return (string)(this.GetValue(PopUpMessageProperty));
                }
            }
            set { this.SetValue(PopUpMessageProperty, value); }
        }
        public string PopUpYesMessage
        {
            get
            {
                if (this.GetValue(PopUpYesMessageProperty) == null)
                {
                    return "Yes";
                }
                else
                {
                    return (string)(this.GetValue(PopUpYesMessageProperty));
                }
            }
            set { this.SetValue(PopUpYesMessageProperty, value); }
        }
        public string PopUpNoMessage
        {
            get
            {
                if (this.GetValue(PopUpNoMessageProperty) == null)
                {
                    return "No";
                }
                else
                {
                    return (string)(this.GetValue(PopUpNoMessageProperty));
                }
            }
            set { this.SetValue(PopUpNoMessageProperty, value); }
        }

        public Brush BackGroundColorParameter
        {
            get { return (Brush)(this.GetValue(BackGroundColorParameterProperty)); }
            set { this.SetValue(BackGroundColorParameterProperty, value); }
        }
        public Brush YesColorParameter
        {
            get { return (Brush)(this.GetValue(YesColorParameterProperty)); }
            set { this.SetValue(YesColorParameterProperty, value); }
        }
        public Brush NoColorParameter
        {
            get { return (Brush)(this.GetValue(NoColorParameterProperty)); }
            set { this.SetValue(NoColorParameterProperty, value); }
        }

        public TalvinorSimplePopUpBehavior()
        {
        }

        /// <summary>
        /// Replaced on every Invoke; the button and Closing handlers act on whatever window it
        /// holds at that moment.
        /// </summary>
        private ChildWindow PopUp;
        /// <summary>
        /// Also replaced in Invoke; RemoveButtonHandlers looks the buttons up by name inside this
        /// grid.
        /// </summary>
        private Grid _grid = new Grid();

        protected override void Invoke(object parameter)
        {
            PopUp = new ChildWindow();

            _grid = new Grid();
            // At 300 by 100, three equal star columns are 100 px each, and three rows (the later
            // two use the default height) are about 33 px each.
            _grid.Width = 300;
            _grid.Height = 100;
            _grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            _grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            _grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            _grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            // Row 1 holds the buttons and row 2 stays empty, so the buttons keep a margin below
            // them.
            _grid.RowDefinitions.Add(new RowDefinition());
            _grid.RowDefinitions.Add(new RowDefinition());

            TextBlock PopUpTextBlock = new TextBlock();
            PopUpTextBlock.Text = this.PopUpMessage;

            Grid.SetRow(PopUpTextBlock, 0);
            Grid.SetColumn(PopUpTextBlock, 0);
            // Spanning all three columns gives the message the full 300 px width.
            Grid.SetColumnSpan(PopUpTextBlock, 3);

            _grid.Children.Add(PopUpTextBlock);

            Button YesButton = new Button();
            YesButton.Content = this.PopUpYesMessage;
            Grid.SetColumn(YesButton, 0);
            Grid.SetRow(YesButton, 1);
            //Key addition for supporting custom event data
            YesButton.Name = "btnYes";
            // Each Invoke wires new Button instances, so handlers never pile up across popups.
            YesButton.Click += new RoutedEventHandler(btnYes_Click);

            _grid.Children.Add(YesButton);

            Button NoButton = new Button();
            NoButton.Content = this.PopUpNoMessage;
            // Column 2 puts No at the far right, leaving the middle column as a gap between the
            // buttons.
            Grid.SetColumn(NoButton, 2);
            Grid.SetRow(NoButton, 1);
            //Key addition for supporting custom event data
            NoButton.Name = "btnNo";
            NoButton.Click += new RoutedEventHandler(btnNo_Click);
            
            _grid.Children.Add(NoButton);

            //Styling with the SL Toolkit
            _grid.Background = BackGroundColorParameter;
            // The brushes apply to this instance only, so later property changes affect only the
            // next popup.
            YesButton.Background = YesColorParameter;
            NoButton.Background = NoColorParameter;

            //Lets use the bubble cream theme, we support theming in the SL toolkit
            BubbleCremeTheme cream = new BubbleCremeTheme();
            // The grid is wrapped in the theme container, and that container becomes the window's
            // content.
            cream.Content = _grid;
            PopUp.Content = cream;

            // Subscribed before Show, so a close by any route reaches PopUp_Closing.
            this.PopUp.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(PopUp_Closing);
            // Show returns at once; the result comes later through PopUp_Closing, not from Invoke.
            PopUp.Show();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            //bind dialog result to command property AND Pass back in custom command data
            RemoveButtonHandlers();
            // Setting DialogResult on a ChildWindow closes it, which raises Closing and reaches
            // PopUp_Closing.
            PopUp.DialogResult = false;
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            //bind dialog result to command property AND Pass back in custom command data
            RemoveButtonHandlers();
            PopUp.DialogResult = true;
        }

        /// <summary>
        /// Finds both buttons by the names given in Invoke and detaches their Click handlers, so
        /// later clicks on the closing window run nothing.
        /// </summary>
        private void RemoveButtonHandlers()
        {
            Button YesButton = (Button)_grid.FindName("btnYes");
            YesButton.Click -= new RoutedEventHandler(btnYes_Click);

            Button NoButton = (Button)_grid.FindName("btnNo");
            NoButton.Click -= new RoutedEventHandler(btnNo_Click);
        }

        void PopUp_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unsubscribes first, so this handler runs once for each window.
            PopUp.Closing -= new System.EventHandler<System.ComponentModel.CancelEventArgs>(PopUp_Closing);
            
            //DialogResult cannot be used after the PopUp has closed
            this.ReturnDialogResultCommand = PopUp.DialogResult;

            // The result object is only built when a command is bound; it carries the button
            // choice, the window's DataContext at closing time and the CustomParameter value.
            if(this.ReturnICommand!=null)
            {
                //Pass the data in the new object
                TalvinorSimplePopUpBehaviorResult objResult = new TalvinorSimplePopUpBehaviorResult();
                objResult.DialogResult = PopUp.DialogResult;
                objResult.DataContext = PopUp.DataContext;
                objResult.InputParameter = this.CustomParameter;
                
                // Execute is called directly, with no CanExecute check first.
                this.ReturnICommand.Execute(objResult);
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// In this class, only the ReturnDialogResultCommand setter raises this.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion
    }
}
