// Stand-in for the outside "CustomControls" library (CustomComboBox), which is not among the
// program's parts and no registry serves: written from the program's use of it.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Basics;

namespace CustomControls
{
    /// <summary>
    /// A combo box filled from a list. The list shown can start with an empty entry and an "all"
    /// entry, and leaves out disabled (<see cref="IEnableable"/>) elements unless asked for.
    /// </summary>
    public class CustomComboBox : ComboBox
    {
        /// <summary>
        /// The entry placed before the list elements: not an element, so SelectedItem and
        /// SelectedValue casts to an element type give null for it.
        /// </summary>
        private class SpecialElement
        {
            private readonly string _text;

            public SpecialElement(string text)
            {
                _text = text;
            }

            public override string ToString()
            {
                return _text;
            }
        }

        private static readonly SpecialElement EmptyElement = new SpecialElement(string.Empty);
        private static readonly SpecialElement AllElement = new SpecialElement("(All)");

        /// <summary>
        /// If true, an empty entry is shown first (before the "all" entry, if any).
        /// </summary>
        [DefaultValue(true)]
        public bool IncludeEmptyElementInDataList { get; set; } = true;

        /// <summary>
        /// If true, an "all" entry is shown before the list elements.
        /// </summary>
        [DefaultValue(false)]
        public bool IncludeAllElementInDataList { get; set; }

        /// <summary>
        /// If true, elements whose <see cref="IEnableable.Enabled"/> is false are shown too.
        /// </summary>
        [DefaultValue(false)]
        public bool IncludeDisabledElementsInDataList { get; set; }

        /// <summary>
        /// Shows the given list, with the empty and "all" entries as set, and without disabled
        /// elements unless <see cref="IncludeDisabledElementsInDataList"/> is set. The data source
        /// becomes a new modifiable list, so the given list is not changed.
        /// </summary>
        public void SetDataList(IList list)
        {
            ArrayList dataList = new ArrayList();

            if (IncludeEmptyElementInDataList)
                dataList.Add(EmptyElement);
            if (IncludeAllElementInDataList)
                dataList.Add(AllElement);

            if (list != null)
            {
                foreach (object element in list)
                {
                    IEnableable enableable = element as IEnableable;
                    if (IncludeDisabledElementsInDataList || enableable == null || enableable.Enabled)
                        dataList.Add(element);
                }
            }

            DataSource = null;
            DataSource = dataList;
        }

        /// <summary>
        /// Selects the given element of the data source; null (or an element not in it) selects
        /// the empty entry if there is one, else nothing.
        /// </summary>
        public void SelectElementInDataSource(object element)
        {
            IList list = DataSource as IList;
            int index = (list != null && element != null) ? list.IndexOf(element) : -1;

            if (index < 0 && list != null)
                index = list.IndexOf(EmptyElement);

            SelectedIndex = index;
        }
    }
}
