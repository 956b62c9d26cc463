/*
 * Keeps a single undo step: SetUndo stores the result of Funkcije.CopyContours with a label, and
 * Undo returns another such result and clears CanUndo, so callers check CanUndo before calling
 * Undo.
 */
using System.Collections.Generic;

namespace CommonClasses
{
    public class cUndoObject
    {
        private List<cContour> mUndoContours;
        private bool mCanUndo;
        private string mActionText;

        /// <summary>
        /// The stored list is kept, so a second Undo still returns it even though CanUndo is now
        /// false.
        /// </summary>
        public List<cContour> Undo()
        {
            mCanUndo = false;
            return Funkcije.CopyContours(mUndoContours);
        }

        public void SetUndo(List<cContour> Conts, string ActionText)
        {
            mUndoContours = Funkcije.CopyContours(Conts);
            mActionText = ActionText;
            mCanUndo = true;
        }

        public bool CanUndo()
        {
            return mCanUndo;
        }

        /// <summary>
        /// Returns null until SetUndo has been called once.
        /// </summary>
        public string GetActionText()
        {
            return mActionText;
        }
    }
}
