// Stand-in for Infragistics.Win.UltraWinTree.NodeImagesCollection: the images shown left of a
// node's text, each an Image or an index into the tree's image list.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
    public class NodeImagesCollection
    {
        private readonly List<object> _images = new List<object>();

        public object this[int index]
        {
            get { return _images[index]; }
        }

        public void Add(object image)
        {
            _images.Add(image);
        }
    

        public void Clear()
        {
            _images.Clear();
        }
}
}
