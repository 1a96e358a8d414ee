/*
 * Pairs a key with display text. ToString returns only the text, so controls that render items
 * through ToString show the text while Key remains available.
 */
namespace CYVEREL.CommonBLL
{
    public class ListItem
    {
        private string _key;

        private string _text;

        public ListItem(string key, string text)
        {
            // These empty strings are overwritten at once, so null arguments leave the fields
            // null.
            _key = string.Empty;
            _text = string.Empty;
            _key = key;
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
    }
}
