// A plain stand-in for the Android framework's Java.Lang, on plain .NET: only what the app calls.

namespace Java.Lang
{
    /// <summary>
    /// A value handed across as a Java object; an adapter returns an int as one.
    /// </summary>
    public class Object
    {
        readonly object value;

        Object(object value)
        {
            this.value = value;
        }

        public static implicit operator Object(int value)
        {
            return new Object(value);
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }
}
