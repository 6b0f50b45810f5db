/*
 * Defines an ICommand that forwards to delegates, and a view model for a paged list of comments
 * loaded asynchronously through RIACommentsModel. The constructor builds five commands and,
 * outside a design tool, loads page 1. Each load, fetch or update hands a completion handler to
 * RIACommentsModel. These handlers later refill colRIAComments or change rows found by CommentID,
 * and they set Errors and MessageVisibility, which raise PropertyChanged for the bound UI. Rows
 * are wrapped in RIACommentsCollectionWrapper objects that hold a reference back to this model.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows;
using RIADataGrid.wsRIARIAComments;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Browser;

namespace RIADataGrid
{
    /// <summary>
    /// CanExecute caches its last answer and raises CanExecuteChanged only when the answer flips.
    /// For example, the first call returning true differs from the initial false, so the event
    /// fires; a second true fires nothing.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        Func<object, bool> canExecute;
        Action<object> executeAction;
        /// <summary>
        /// Starts false, so the first true answer always raises CanExecuteChanged.
        /// </summary>
        bool canExecuteCache;

        public DelegateCommand(Action<object> executeAction, Func<object, bool> canExecute)
        {
            this.executeAction = executeAction;
            this.canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            // The predicate is run on every call, so canExecute must be non-null.
            bool temp = canExecute(parameter);

            if (canExecuteCache != temp)
            {
                canExecuteCache = temp;
                if (CanExecuteChanged != null)
                {
                    // Raised synchronously while still inside CanExecute; because the cache is
                    // already updated, a listener that calls CanExecute again gets the same answer
                    // and no second event.
                    CanExecuteChanged(this, new EventArgs());
                }
            }

            return canExecuteCache;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Runs the action without consulting CanExecute.
            executeAction(parameter);
        }
    }
    //Will fit into the life of its consumer, the Main Page
    public class MainPageModel : INotifyPropertyChanged
    {
        public MainPageModel()
        {              
            GetRIACommentsCommand = new DelegateCommand(this.GetRIAComments, this.CanGetRIAComments);
            GetRIACommentCommand = new DelegateCommand(this.GetRIAComment, this.CanGetRIAComment);
            UpdateRIACommentCommand = new DelegateCommand(this.UpdateRIAComment, this.CanUpdateRIAComment);
            PreviousPageCommand = new DelegateCommand(this.PreviousPage, this.CanPreviousPage);
            NextPageCommand = new DelegateCommand(this.NextPage, this.CanNextPage);

            // In a design tool the service is not called, so the designer shows an empty list.
            if (!DesignerProperties.IsInDesignTool)
            {
                GetRIAComments();                
            }         
        }

        #region ICommand Implementation

        public ICommand GetRIACommentsCommand
        {
            get { return _GetRIACommentsCommand; }
            set { _GetRIACommentsCommand = value; }
        }
        ICommand _GetRIACommentsCommand;

        /// <summary>
        /// Command entry point; the parameter is ignored and the current page is reloaded.
        /// </summary>
        public void GetRIAComments(object param)
        {
            //Get the data
            this.GetRIAComments();
        }

        bool CanGetRIAComments(object param)
        {
            return true;
        }

        public ICommand GetRIACommentCommand
        {
            get { return _GetRIACommentCommand; }
            set { _GetRIACommentCommand = value; }
        }
        ICommand _GetRIACommentCommand;
        /// <summary>
        /// Expects a row wrapper as the parameter and fetches only its wrapped comment.
        /// </summary>
        public void GetRIAComment(object param)
        {
            //Get the data
            this.GetRIAComment((param as RIACommentsCollectionWrapper).objRIAComment);
        }

        bool CanGetRIAComment(object param)
        {
            return true;
        }

        public ICommand UpdateRIACommentCommand
        {
            get { return _UpdateRIACommentCommand; }
            set { _UpdateRIACommentCommand = value; }
        }
        ICommand _UpdateRIACommentCommand;
        public void UpdateRIAComment(object param)
        {
            //Update the data
            this.UpdateRIAComment((param as RIACommentsCollectionWrapper).objRIAComment);
        }

        /// <summary>
        /// Update is enabled only when the parameter is a row wrapper, which is what
        /// UpdateRIAComment casts it to.
        /// </summary>
        bool CanUpdateRIAComment(object param)
        {
            return ((param as RIACommentsCollectionWrapper) != null);
        }

        public ICommand PreviousPageCommand
        {
            get { return _PreviousPageCommand; }
            set { _PreviousPageCommand = value; }
        }
        ICommand _PreviousPageCommand;

        /// <summary>
        /// Steps back one page and reloads; CanPreviousPage allows it only above page 1, so page 2
        /// goes to 1 and page 1 disables the command.
        /// </summary>
        public void PreviousPage(object param)
        {
            //Get the data
            CurrentPage = CurrentPage - 1;
            GetRIAComments();
        }

        bool CanPreviousPage(object param)
        {
            return (CurrentPage > 1);
        }

        public ICommand NextPageCommand
        {
            get { return _NextPageCommand; }
            set { _NextPageCommand = value; }
        }
        ICommand _NextPageCommand;

        public void NextPage(object param)
        {
            //Get the data
            CurrentPage = CurrentPage + 1;
            GetRIAComments();
        }

        /// <summary>
        /// Next stays enabled while the current page has rows. Stepping past the last page loads an
        /// empty page, which turns Next off until Previous goes back.
        /// </summary>
        bool CanNextPage(object param)
        {
            return (colRIAComments.Count > 0);
        }

        #endregion

        //Read UI Prompt for visibility
        private Visibility _MessageVisibility = Visibility.Collapsed;
        /// <summary>
        /// The setter is private and raises the event only on an actual change.
        /// </summary>
        public Visibility MessageVisibility
        {
            get { return _MessageVisibility; }
            private set
            {
                if (_MessageVisibility != value)
                {
                    _MessageVisibility = value;
                    NotifyPropertyChanged("MessageVisibility");
                }
            }
        }

        //Connected to paging UI, also needed for data refresh
        private int _CurrentPage = 1;
        /// <summary>
        /// Passed to the service as the page number on every load, starting at 1.
        /// </summary>
        public int CurrentPage
        {
            get { return _CurrentPage; }
            private set
            {
                if (CurrentPage != value)
                {
                    _CurrentPage = value;
                    NotifyPropertyChanged("CurrentPage");
                }
            }
        }

        //Used for data grouping - i.e. chart type displays
        private CollectionViewSource _ViewSource = new CollectionViewSource();
        public CollectionViewSource ViewSource
        {
            get { return _ViewSource; }
            private set
            {
                _ViewSource = value;
                NotifyPropertyChanged("ViewSource");
            }
        }


        //For Data Binding - refreshes UI
        private ObservableCollection<RIACommentsCollectionWrapper> _colRIAComments = new ObservableCollection<RIACommentsCollectionWrapper>();
        /// <summary>
        /// The same collection instance is kept; each load clears and refills it rather than
        /// replacing it.
        /// </summary>
        public ObservableCollection<RIACommentsCollectionWrapper> colRIAComments
        {
            get { return _colRIAComments; }
            private set
            {
                if (colRIAComments != value)
                {
                    _colRIAComments = value;
                    NotifyPropertyChanged("colRIAComments");
                }
            }
        }        

        //For Data Binding - refreshes UI
        private ObservableCollection<string> _Errors = new ObservableCollection<string>();
        /// <summary>
        /// Handlers replace the whole collection, so the change reaches bindings through
        /// PropertyChanged and not through collection events.
        /// </summary>
        public ObservableCollection<string> Errors
        {
            get { return _Errors; }
            set
            {
                if (_Errors != value)
                {
                    _Errors = value;
                    NotifyPropertyChanged("Errors");
                }
            }
        }

        #region "Private Methods"

        /// <summary>
        /// The page requested is CurrentPage at call time; the handler runs later, when the service
        /// call completes.
        /// </summary>
        private void GetRIAComments()
        {
            //Get all the comments
            EventHandler<GetRIACommentsCompletedEventArgs> handler = delegate(object Sender, GetRIACommentsCompletedEventArgs EventArgs)
            {
                // The rows are cleared on error too, so no other page's rows stay under CurrentPage.
                colRIAComments.Clear();

                // On success, every returned comment is wrapped and added in the order received;
                // on failure, the single error message is shown instead.
                if (EventArgs.Error == null)
                {
                    foreach (var objRIAComment in EventArgs.Result)
                    {
                        //Changing Display Value in the Model
                        RIACommentsCollectionWrapper objRIACommentsCollectionWrapper = new RIACommentsCollectionWrapper();
                        objRIACommentsCollectionWrapper.objRIAComment = objRIAComment;
                        // The back-reference lets a row reach this model and its commands.
                        objRIACommentsCollectionWrapper.objMainPageModel = this;
                        colRIAComments.Add(objRIACommentsCollectionWrapper);
                    }
                }
                else
                {
                    this.Errors = new ObservableCollection<string> { EventArgs.Error.Message };
                    this.MessageVisibility = Visibility.Visible;
                }
            };

            RIACommentsModel.GetRIAComments(CurrentPage, handler);
        }

        private void GetRIAComment(RIAComment Comment)
        {
            //Get the comment
            EventHandler<GetRIACommentCompletedEventArgs> handler = delegate(object Sender, GetRIACommentCompletedEventArgs EventArgs)
            {
                if (EventArgs.Error == null)
                {
                    // Results are matched to a row on the current page by CommentID; if no row
                    // matches, for example after a page change, the result is dropped.
                    RIACommentsCollectionWrapper objRIACommentsCollectionWrapper = colRIAComments.Where(comment => comment.objRIAComment.CommentID == EventArgs.Result.CommentID).FirstOrDefault();
                    if (objRIACommentsCollectionWrapper != null)
                    {
                        // Only the Comment text is copied, into the RIAComment object the row
                        // already holds.
                        objRIACommentsCollectionWrapper.objRIAComment.Comment = EventArgs.Result.Comment;
                    }
                }
            };

            RIACommentsModel.GetRIAComment(Comment.CommentID, handler);
        }

        private void UpdateRIAComment(RIAComment objRIAComment)
        {
            //Update the comment
            EventHandler<UpdateRIACommentCompletedEventArgs> handler = delegate(object Sender, UpdateRIACommentCompletedEventArgs EventArgs)
            {
                if (EventArgs.Error == null)
                {
                    RIACommentsCollectionWrapper objRIACommentsCollectionWrapper = colRIAComments.Where(comment => comment.objRIAComment.CommentID == EventArgs.Result.CommentID).FirstOrDefault();
                    if (objRIACommentsCollectionWrapper != null)
                    {
                        objRIACommentsCollectionWrapper.objRIAComment.Comment = EventArgs.Result.Comment;
                        objRIACommentsCollectionWrapper.objRIAComment.CommentUpdateDate = EventArgs.Result.CommentUpdateDate;                        
                    }

                    // Errors returned by the server replace the list, and visibility follows the
                    // count: 0 errors collapses the message, 2 errors shows it.
                    this.Errors = EventArgs.Result.Errors;
                    this.MessageVisibility = this.Errors.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                }
                else
                {
                    // A failed call shows its error, so the save is not taken for done.
                    this.Errors = new ObservableCollection<string> { EventArgs.Error.Message };
                    this.MessageVisibility = Visibility.Visible;
                }
            };

            // The service call is made here; the handler above runs when it completes.
            RIACommentsModel.UpdateRIAComment(objRIAComment, handler);
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by the setters above only when their value actually changes, except ViewSource,
        /// which raises on every set.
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
