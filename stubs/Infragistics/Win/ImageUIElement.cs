// Stand-in for Infragistics.Win.ImageUIElement: the element that draws an image inside another element.
namespace Infragistics.Win
{
    public class ImageUIElement : UIElement
    {
        public ImageUIElement(UIElement parent)
            : base(parent, null)
        {
        }
    }
}
