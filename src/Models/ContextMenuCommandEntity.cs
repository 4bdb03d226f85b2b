/*
 * Pairs a display title with an ICommand; both are set only by the constructor and cannot change
 * afterwards.
 */
using System.Windows.Input;

namespace TorteRia.Models
{
    public class ContextMenuCommandEntity
    {
        public ContextMenuCommandEntity(string title, ICommand command)
        {
            this.Title = title;
            this.Command = command;
        }

        public string Title
        {
            get;
            private set;
        }

        public ICommand Command
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the title, so any control that shows items through ToString displays it; a null
        /// title gives null.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }
    }
}
