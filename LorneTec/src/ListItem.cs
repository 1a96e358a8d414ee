/*
 * Holds a key paired with display text; ToString returns only the text, so list controls that show
 * items by ToString display the text while the key stays available to code.
 */
namespace LorneTec
{
    public class ListItem
    {
        private string key;

        private string text;

        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public ListItem(string key, string text)
        {
            this.key = string.Empty;
            this.text = string.Empty;
            // The empty-string assignments above are overwritten here, so a null argument still
            // leaves the field null.
            this.key = key;
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
