/*
 * Wraps a single payload of any type in a settable property.
 */
namespace MagellanAPP
{
    public class APIAttributes<T>
    {
        public APIAttributes(T payload)
        {
            Payload = payload;
        }

        public T Payload { get; set; }
    }
}
