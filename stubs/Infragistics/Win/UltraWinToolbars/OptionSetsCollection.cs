// Stand-in for Infragistics.Win.UltraWinToolbars.OptionSetsCollection: the option sets of a toolbars manager.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
    public class OptionSetsCollection : IEnumerable
    {
        private readonly List<OptionSet> _optionSets = new List<OptionSet>();

        public void Add(OptionSet optionSet)
        {
            _optionSets.Add(optionSet);
        }

        public IEnumerator GetEnumerator()
        {
            return _optionSets.GetEnumerator();
        }
    }
}
