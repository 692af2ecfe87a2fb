// Stand-in for Infragistics.Shared.KeyedSubObjectBase: an item of a keyed collection (a tab, a
// tool, a status panel) with its key and a free tag.
namespace Infragistics.Shared
{
    public abstract class KeyedSubObjectBase
    {
        public string Key { get; set; }
    }
}
