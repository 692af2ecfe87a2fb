// Stand-in for Infragistics.Win.IUIElementCreationFilter: a hook a control calls around creating the
// child elements of each of its elements.
namespace Infragistics.Win
{
    public interface IUIElementCreationFilter
    {
        /// <summary>
        /// True when the filter created the children itself, so the control skips its own.
        /// </summary>
        bool BeforeCreateChildElements(UIElement parent);

        void AfterCreateChildElements(UIElement parent);
    }
}
