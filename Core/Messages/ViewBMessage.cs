namespace Core.Messages
{
    /// <summary>
    /// Asks for ViewB's view model in the named region.
    /// </summary>
    public class ViewBMessage
    {
        public string Region { get; set; }
    }
}
