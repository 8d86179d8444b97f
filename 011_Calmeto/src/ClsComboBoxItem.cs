/*
 * Wraps a display string and any tag object as one item. ToString returns only the text, so a
 * control that shows items through ToString displays that text while Tag keeps the linked object.
 */
namespace Calmeto
{
    public class ClsComboBoxItem
    {
        private string _comboContent;
        private object _tag;

        public string ComboContent
        { 
            get 
            {
                return _comboContent;
            }
            set
            {
                _comboContent = value;
            }
        }


        public object Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }
        
        public ClsComboBoxItem (string comboContent_, object tag_)
        {
            _comboContent = comboContent_;
            _tag = tag_;
        }

        /// <summary>
        /// Returns the stored text as it is, which is null if null was passed to the constructor.
        /// </summary>
        public override string ToString()
        {
            return _comboContent;
        }
    }
}
