namespace Core.Messages
{
    /// <summary>
    /// Asks for ViewA in the named region.
    /// </summary>
    public class ViewAMessage
    {
        public string Region { get; set; }
    }
}
