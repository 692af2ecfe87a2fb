/*
 * Holds named tabs for a test harness, where each tab item owns its own action list created in its
 * constructor and shows its name as its text.
 */
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Common
{
    public class TestHarnessTabList : List<TestHarnessTabItem>
    {
        public TestHarnessTabList() { }
    }

    public class TestHarnessTabItem
    {

        protected string _name;
        /// <summary>
        /// Created once per item and exposed read-only, so callers add actions to this list rather
        /// than replacing it.
        /// </summary>
        protected TestHarnessActionList _actions;

        public TestHarnessTabItem()
        {
            _actions = new TestHarnessActionList();
        }

        public TestHarnessActionList Actions
        {
            get { return _actions; }
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
