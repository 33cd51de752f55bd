/*
 * A key and value pair, each typed by the caller and settable after construction.
 */
namespace MagellanAPP
{
    public class JsonThing<T1, T2>
    {
        public JsonThing(T1 key, T2 value)
        {
            Key = key;
            Value = value;
        }

        public T1 Key { get; set; }
        public T2 Value { get; set; }
    }
}
