/*
 * Tests a pop-up behaviour that, when invoked, opens a ChildWindow holding a themed Grid with a
 * message and two buttons. It reports the clicked answer in two ways: in its
 * ReturnDialogResultCommand property and by executing ReturnICommand with a
 * TalvinorSimplePopUpBehaviorResult. Shown picks the new window out of the static
 * ChildWindow.OpenWindows list, and GridOf digs the Grid out of it, so each test can reach the
 * buttons by the names btnYes and btnNo. The tests cover texts, brushes, closing, the reported
 * result, and that each pop-up answers only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Theming;
using System.Windows.Input;
using System.Windows.Media;
using Xunit;

namespace DaldeVio.Tests
{
    public class TalvinorSimplePopUpBehaviorTests
    {
        /// <summary>
        /// Keeps every result passed to Execute, in call order, so the tests can check how many
        /// answers arrived and which.
        /// </summary>
        private class RecordingCommand : ICommand
        {
            public readonly List<TalvinorSimplePopUpBehaviorResult> Results = new List<TalvinorSimplePopUpBehaviorResult>();

            /// <summary>
            /// Subscriptions are dropped, since this command never raises the event.
            /// </summary>
            public event EventHandler CanExecuteChanged { add { } remove { } }

            /// <summary>
            /// Answers false, so the assertions on Results expect the behaviour to call Execute
            /// without first consulting CanExecute.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return false;
            }

            public void Execute(object parameter)
            {
                Results.Add((TalvinorSimplePopUpBehaviorResult)parameter);
            }
        }

        /// <summary>Invokes the behaviour as its trigger does and returns the popup it shows.</summary>
        private static ChildWindow Shown(TalvinorSimplePopUpBehavior behavior)
        {
            // Counting open windows before and after the invoke makes sure exactly one pop-up
            // opened. The new one is then taken as the last in the list.
            int before = ChildWindow.OpenWindows.Count;
            behavior.CallInvoke(null);
            Assert.Equal(before + 1, ChildWindow.OpenWindows.Count);
            return ChildWindow.OpenWindows.Last();
        }

        private static Grid GridOf(ChildWindow popUp)
        {
            // The pop-up's content is expected to be a BubbleCremeTheme wrapping the Grid; any
            // other layout makes these casts throw.
            return (Grid)((BubbleCremeTheme)popUp.Content).Content;
        }

        [Theory]
        [InlineData("btnYes", true)]
        [InlineData("btnNo", false)]
        public void AnswerIsReportedThroughBothRoutes(string button, bool expected)
        {
            RecordingCommand command = new RecordingCommand();
            // Separate instances let Assert.Same tell which brush went to the grid and which to
            // each button.
            Brush background = new Brush(), yes = new Brush(), no = new Brush();
            TalvinorSimplePopUpBehavior behavior = new TalvinorSimplePopUpBehavior
            {
                PopUpMessage = "Delete it?",
                PopUpYesMessage = "Delete",
                PopUpNoMessage = "Keep",
                CustomParameter = "comment 3",
                ReturnICommand = command,
                BackGroundColorParameter = background,
                YesColorParameter = yes,
                NoColorParameter = no
            };
            ChildWindow popUp = Shown(behavior);
            // Set after the pop-up is shown, yet expected in the result, so the data context is
            // read at click time.
            popUp.DataContext = "row";
            Grid grid = GridOf(popUp);

            Assert.Equal("Delete it?", grid.Children.OfType<TextBlock>().Single().Text);
            Assert.Equal("Delete", ((Button)grid.FindName("btnYes")).Content);
            Assert.Equal("Keep", ((Button)grid.FindName("btnNo")).Content);
            Assert.Same(background, grid.Background);
            Assert.Same(yes, ((Button)grid.FindName("btnYes")).Background);
            Assert.Same(no, ((Button)grid.FindName("btnNo")).Background);

            ((Button)grid.FindName(button)).OnClick();

            Assert.DoesNotContain(popUp, ChildWindow.OpenWindows);
            // Both routes carry the same answer: true for btnYes, false for btnNo.
            Assert.Equal(expected, behavior.ReturnDialogResultCommand);
            TalvinorSimplePopUpBehaviorResult result = command.Results.Single();
            Assert.Equal(expected, result.DialogResult);
            Assert.Equal("comment 3", result.InputParameter);
            Assert.Equal("row", result.DataContext);
        }

        [Fact]
        public void DefaultTextsWhenNoneAreSet()
        {
            Grid grid = GridOf(Shown(new TalvinorSimplePopUpBehavior()));

            Assert.Equal("Are you sure?", grid.Children.OfType<TextBlock>().Single().Text);
            Assert.Equal("Yes", ((Button)grid.FindName("btnYes")).Content);
            Assert.Equal("No", ((Button)grid.FindName("btnNo")).Content);
        }

        [Fact]
        public void WithoutReturnICommandTheResultIsStillSet()
        {
            TalvinorSimplePopUpBehavior behavior = new TalvinorSimplePopUpBehavior();
            ((Button)GridOf(Shown(behavior)).FindName("btnNo")).OnClick();

            // With no command set, the answer still lands in the property.
            Assert.Equal(false, behavior.ReturnDialogResultCommand);
        }

        [Fact]
        public void EachInvocationAnswersOnlyForItsOwnPopUp()
        {
            RecordingCommand command = new RecordingCommand();
            TalvinorSimplePopUpBehavior behavior = new TalvinorSimplePopUpBehavior { ReturnICommand = command };
            Button firstYes = (Button)GridOf(Shown(behavior)).FindName("btnYes");
            // The second click on the first, already closed pop-up adds nothing. The results hold
            // true from the first pop-up and false from the second, rather than true twice.
            firstYes.OnClick();
            firstYes.OnClick();
            ((Button)GridOf(Shown(behavior)).FindName("btnNo")).OnClick();

            Assert.Equal(new bool?[] { true, false }, command.Results.Select(r => r.DialogResult));
        }
    }
}
