// Small replacement for IdValuePair of NaksCommon, the maker's shared library that the program names
// (not available anywhere), written from its callers: a number with its text, shown as the text.
namespace NaksCommon
{
    public class IdValuePair
    {
        public int id;
        public string value;
        public object tag;

        public IdValuePair(int id, string value)
        {
            this.id = id;
            this.value = value;
        }

        public IdValuePair(int id, string value, object tag)
            : this(id, value)
        {
            this.tag = tag;
        }

        public override string ToString()
        {
            return value;
        }
    }
}
