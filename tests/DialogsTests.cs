/*
 * Checks that bracket renumbering counts from 10 in steps of 0.5, leaves a line opening with the
 * "(" comment start as it was, skips the empty line, adds a bracket to the bare last line and
 * leaves n at 4.
 */
using CommonClasses;
using Xunit;

namespace Tests
{
    public class DialogsTests
    {
        [Fact]
        public void BracketRenumberingSkipsCommentedLinesAndAddsMissingBrackets()
        {
            cncControl C = new cncControl();
            C.CommentStarts.Add("(");
            int n = 0;
            string kod = Funkcije.RenumberBrackets("G0 [5]\n(NOTE [7])\nG1 [9] Y[3]\n\nG1", 10, 0.5, "[", "]", true, true, C, ref n);
            Assert.Equal("G0 [10]\n(NOTE [7])\nG1 [10.5] Y[11]\n\nG1 [11.5]", kod);
            Assert.Equal(4, n);
        }
    }
}
