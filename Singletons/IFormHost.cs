namespace Singletons
{
    /// <summary>
    /// Marks a form that hosts the card editor (MainForm3).
    /// </summary>
    public interface IFormHost
    {
    }
}
