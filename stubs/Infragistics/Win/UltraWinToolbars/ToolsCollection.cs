// Stand-in for Infragistics.Win.UltraWinToolbars.ToolsCollection: the tools of a toolbars manager,
// by key.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> _tools = new List<ToolBase>();

        /// <summary>
        /// Throws KeyNotFoundException when no tool has this key.
        /// </summary>
        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = _tools.Find(t => t.Key == key);
                if (tool == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return tool;
            }
        }

        public void AddRange(ToolBase[] tools)
        {
            _tools.AddRange(tools);
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return _tools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public ToolBase this[int index]
        {
            get { return _tools[index]; }
        }
}
}
