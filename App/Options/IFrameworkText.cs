/*
 * Declares paired getters and setters for an object's caption and description text.
 */
namespace App.Options
{
    public interface IFrameworkText
    {
        string GetCaption();
        void SetCaption(string p0);
        string GetDescription();
        void SetDescription(string p0);
    }
}
