// Asks yes or no with TalvinorSimplePopUpBehavior: invokes it as its trigger would, shows the popup's
// texts, and clicks the button named on the command line (yes or no) as the user would.
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Theming;
using System.Windows.Input;
using DaldeVio;

namespace DaldeVio.Example
{
    /// <summary>The view model's command that gets the answer.</summary>
    public class PrintResultCommand : ICommand
    {
        /// <summary>
        /// The event is never raised, because CanExecute never changes; adding and removing
        /// handlers does nothing.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // A parameter of any other type throws InvalidCastException here.
            TalvinorSimplePopUpBehaviorResult result = (TalvinorSimplePopUpBehaviorResult)parameter;
            Console.WriteLine("ReturnICommand got: DialogResult " + result.DialogResult + ", InputParameter " + result.InputParameter);
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            // Takes exactly one argument, "yes" or "no", compared case-sensitively; anything else
            // prints usage and exits with code 2.
            if (args.Length != 1 || (args[0] != "yes" && args[0] != "no"))
            {
                Console.Error.WriteLine("Usage: DaldeVio.Example.exe yes|no");
                return 2;
            }
            TalvinorSimplePopUpBehavior behavior = new TalvinorSimplePopUpBehavior();
            behavior.PopUpMessage = "Delete comment 3?";
            behavior.CustomParameter = "comment 3";
            behavior.ReturnICommand = new PrintResultCommand();

            behavior.CallInvoke(null);

            // Takes the popup as the most recently opened ChildWindow; Last throws if none is
            // open.
            ChildWindow popUp = ChildWindow.OpenWindows.Last();
            // Assumes the popup's content is a BubbleCremeTheme wrapping a Grid; any other layout
            // throws InvalidCastException.
            Grid grid = (Grid)((BubbleCremeTheme)popUp.Content).Content;
            Button yes = (Button)grid.FindName("btnYes");
            Button no = (Button)grid.FindName("btnNo");
            // Single requires exactly one TextBlock among the grid's direct children; none or
            // several throw.
            Console.WriteLine("Popup: " + grid.Children.OfType<TextBlock>().Single().Text + " [" + yes.Content + "] [" + no.Content + "]");
            Console.WriteLine("Clicking " + (args[0] == "yes" ? yes.Content : no.Content));
            (args[0] == "yes" ? yes : no).OnClick();

            // Read after the click, so it shows the value once the chosen button has been handled.
            Console.WriteLine("ReturnDialogResultCommand: " + behavior.ReturnDialogResultCommand);
            return 0;
        }
    }
}
