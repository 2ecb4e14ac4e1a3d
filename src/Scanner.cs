namespace PelviRel
{
    /// <summary>
    /// A reader (scanner) whose connection the main window holds.
    /// </summary>
    public class Scanner
    {
    }
}
