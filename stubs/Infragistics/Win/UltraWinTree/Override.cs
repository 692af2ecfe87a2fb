// Stand-in for Infragistics.Win.UltraWinTree.Override: settings of a tree or of one node.
namespace Infragistics.Win.UltraWinTree
{
    public class Override
    {
        private readonly Appearance _nodeAppearance = new Appearance();
        private readonly Appearance _selectedNodeAppearance = new Appearance();

        public SelectType SelectionType { get; set; }

        public Appearance NodeAppearance
        {
            get { return _nodeAppearance; }
        }

        public Appearance SelectedNodeAppearance
        {
            get { return _selectedNodeAppearance; }
        }
    

        public int ItemHeight { get; set; }

        public SortType Sort { get; set; }
}
}
