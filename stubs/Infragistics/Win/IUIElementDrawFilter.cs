// Stand-in for Infragistics.Win.IUIElementDrawFilter: a hook that a control asks before drawing its elements.
namespace Infragistics.Win
{
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);

        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }
}
