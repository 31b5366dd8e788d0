namespace DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle
{
    /// <summary>
    /// Para identyfikator - nazwa (np. kalendarz Google) do list wyboru: Id jest wartością, Value - tekstem.
    /// </summary>
    public class IdValue
    {
        public IdValue(string id, string value)
        {
            Id = id;
            Value = value;
        }

        public string Id { get; private set; }

        public string Value { get; private set; }

        public override string ToString() => Value;
    }
}
