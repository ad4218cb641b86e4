/*
 * Wraps a logbook type as an image combo box entry and compares entries by their Tag, so an item
 * matches another item with an equal Tag or the LogbookType it holds directly.
 */
using System;

using CustomControls;
using DBConnectLayer;
using BusinessObjects;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace UserInterface.ObjectPanels
{
    internal class LogbookTypeItem : ImageComboBox.ImageComboBoxItem
    {
        #region Constructor
        public LogbookTypeItem(int imageIndex, string text) : base(imageIndex, text, 0)
        {
        }
        #endregion
        #region Overrides
        public override bool Equals(object obj)
        {
            // If both Tags are null, only the same instance counts as equal; if just one Tag is
            // null, the items never match.
            if (obj is LogbookTypeItem)
                return Tag != null && ((LogbookTypeItem)obj).Tag != null ? Tag.Equals(((LogbookTypeItem)obj).Tag) : Tag == null && ((LogbookTypeItem)obj).Tag == null && this == obj;
            if (obj is LogbookType)
                return (Tag is LogbookType) && Tag.Equals(obj);
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            // Hashes by the held LogbookType, in line with the Tag-based Equals.
            if (this.Tag is LogbookType)
                return Tag.GetHashCode();
            return base.GetHashCode();
        }
        #endregion
    }
}
