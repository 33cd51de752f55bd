namespace MagellanAPP
{
    public class JsonThing<T1, T2>
    {
        public JsonThing(T1 thing, T2 token)
        {
            Thing = thing;
            Token = token;
        }

        public T1 Thing { get; set; }
        public T2 Token { get; set; }
    }
}
