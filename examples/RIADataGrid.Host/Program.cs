// Stands in for the Silverlight host and MainPage: creates MainPageModel, shows what the page would
// show, and fires the model's commands as the page's controls would.
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace RIADataGrid.Host
{
    public static class Program
    {
        private static readonly ManualResetEventSlim Changed = new ManualResetEventSlim();

        public static void Main()
        {
            MainPageModel model = new MainPageModel();
            // What the service's replies change: the rows, and the errors of a save.
            model.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "Errors")
                {
                    Changed.Set();
                }
            };
            model.colRIAComments.CollectionChanged += (sender, e) => Changed.Set();
            WaitForReply();
            Show(model);
            Console.WriteLine("Commands: next, previous, refresh, open ID, edit ID TEXT, save ID, quit");

            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                RIACommentsCollectionWrapper row = null;
                if (words.Length > 1)
                {
                    int id;
                    int.TryParse(words[1], out id);
                    row = model.colRIAComments.FirstOrDefault(r => r.objRIAComment.CommentID == id);
                    if (row == null)
                    {
                        Console.WriteLine("No row " + words[1] + " on this page.");
                        continue;
                    }
                }
                switch (words[0])
                {
                    case "next": Fire(model.NextPageCommand, null); break;
                    case "previous": Fire(model.PreviousPageCommand, null); break;
                    case "refresh": Fire(model.GetRIACommentsCommand, null); break;
                    case "open":
                        row.objRIAComment.PropertyChanged += (sender, e) => Changed.Set();
                        Fire(model.GetRIACommentCommand, row);
                        break;
                    // The grid's cell edits the row's text; saving is a separate button.
                    case "edit": row.objRIAComment.Comment = words.Length > 2 ? words[2] : ""; break;
                    case "save": Fire(model.UpdateRIACommentCommand, row); break;
                    default: Console.WriteLine("Unknown command."); continue;
                }
                Show(model);
            }
        }

        /// <summary>A bound button: disabled while CanExecute is false, so nothing happens.</summary>
        private static void Fire(ICommand command, object parameter)
        {
            if (!command.CanExecute(parameter))
            {
                Console.WriteLine("(disabled)");
                return;
            }
            Changed.Reset();
            command.Execute(parameter);
            WaitForReply();
        }

        /// <summary>
        /// The service's replies arrive on another thread and change the model: waits for the first
        /// change, then until the model has been quiet for a moment.
        /// </summary>
        private static void WaitForReply()
        {
            if (!Changed.Wait(10000))
            {
                Console.WriteLine("(no reply)");
                return;
            }
            do
            {
                Changed.Reset();
            }
            while (Changed.Wait(100));
        }

        private static void Show(MainPageModel model)
        {
            Console.WriteLine("Page " + model.CurrentPage);
            foreach (RIACommentsCollectionWrapper row in model.colRIAComments)
            {
                Console.WriteLine("  " + row.objRIAComment.CommentID + "  " + row.objRIAComment.Comment + "  " + row.objRIAComment.CommentUpdateDate.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            if (model.MessageVisibility == Visibility.Visible)
            {
                foreach (string error in model.Errors)
                {
                    Console.WriteLine("  Error: " + error);
                }
            }
        }
    }
}
