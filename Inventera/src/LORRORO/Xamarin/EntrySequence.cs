using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace LORRORO.Xamarin
{
    /// <summary>
    /// Entries in the order they are filled in: a completed entry moves focus to the next visible
    /// one, and after the last one AtEndOfSequenceCommand runs.
    /// </summary>
    public class EntrySequence
    {
        private readonly List<Entry> _entries = new List<Entry>();
        private int _current = -1;

        public ICommand AtEndOfSequenceCommand { get; set; }

        public void Add(Entry entry)
        {
            _entries.Add(entry);
            entry.Focused += (s, e) => _current = _entries.IndexOf(entry);
            entry.Completed += (s, e) =>
            {
                _current = _entries.IndexOf(entry);
                GoToNext();
            };
        }

        /// <summary>
        /// Focuses the first visible entry.
        /// </summary>
        public void First()
        {
            _current = -1;
            GoToNext();
        }

        /// <summary>
        /// Focuses the next visible entry after the current one, or runs the command when there is
        /// none.
        /// </summary>
        public void GoToNext()
        {
            var next = _entries.Skip(_current + 1).FirstOrDefault(e => e.IsVisible && e.IsEnabled);
            if (next == null)
            {
                _current = -1;
                if (AtEndOfSequenceCommand?.CanExecute(null) == true)
                {
                    AtEndOfSequenceCommand.Execute(null);
                }
                return;
            }
            _current = _entries.IndexOf(next);
            next.Focus();
        }
    }
}
