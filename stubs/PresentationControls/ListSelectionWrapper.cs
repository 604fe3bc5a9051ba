// Stand-in for PresentationControls' ListSelectionWrapper<T> and ObjectSelectionWrapper<T>: a list
// that wraps each object of a source with a Selected flag, for binding to a CheckBoxComboBox
// (DisplayMemberSingleItem "Name", DisplayMember "NameConcatenated", ValueMember "Selected").
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace PresentationControls
{
    public class ListSelectionWrapper<T> : List<ObjectSelectionWrapper<T>>
    {
        public ListSelectionWrapper(IEnumerable source, string displayNameProperty)
        {
            foreach (T item in source)
            {
                Add(new ObjectSelectionWrapper<T>(item, this, displayNameProperty));
            }
        }
    }

    public class ObjectSelectionWrapper<T> : INotifyPropertyChanged
    {
        private readonly ListSelectionWrapper<T> _container;
        private readonly string _displayNameProperty;
        private bool _selected;

        internal ObjectSelectionWrapper(T item, ListSelectionWrapper<T> container, string displayNameProperty)
        {
            Item = item;
            _container = container;
            _displayNameProperty = displayNameProperty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Item { get; private set; }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected == value) return;
                _selected = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Selected"));
            }
        }

        /// <summary>
        /// The item's display property, named when the list was made.
        /// </summary>
        public string Name
        {
            get { return System.Convert.ToString(TypeDescriptor.GetProperties(Item)[_displayNameProperty].GetValue(Item)); }
        }

        /// <summary>
        /// The names of all selected items of the list, comma separated: the text of the closed box.
        /// </summary>
        public string NameConcatenated
        {
            get { return string.Join(", ", _container.Where(w => w.Selected).Select(w => w.Name)); }
        }
    }
}
