// Stand-in for Infragistics.Win.UltraWinToolbars.ToolBase: a keyed toolbar or menu tool.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public abstract class ToolBase : KeyedSubObjectBase
    {
        private readonly SharedProps _sharedProps = new SharedProps();

        protected ToolBase(string key)
        {
            Key = key;
        }

        public SharedProps SharedProps
        {
            get { return _sharedProps; }
        }

        /// <summary>
        /// The same settings as SharedProps (the designer writes through this name).
        /// </summary>
        public SharedProps SharedPropsInternal
        {
            get { return _sharedProps; }
        }
    

        private readonly InstanceProps _instanceProps = new InstanceProps();

        public InstanceProps InstanceProps
        {
            get { return _instanceProps; }
        }

        /// <summary>
        /// Whether this tool is the one being pointed at or clicked in an open menu.
        /// </summary>
        public bool IsActiveTool { get; internal set; }

        /// <summary>
        /// The caption shown for the tool: its shared caption, or its key when it has none.
        /// </summary>
        public string CaptionResolved
        {
            get { return SharedProps.Caption ?? Key; }
        }
}
}
