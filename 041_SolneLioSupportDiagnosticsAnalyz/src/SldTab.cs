using System;

using SolneLio.Support.Diagnostics.Interfaces;

namespace SolneLio.Support.Diagnostics.Analyzer.Core
{
    /// <summary>
    /// One open diag file: the tab that shows it and the product read from it.
    /// </summary>
    public class SldTab
    {
        public SldTab( string fileName, ISldProduct product )
        {
            this.ID         = Guid.NewGuid();
            this.FileName   = fileName;
            this.Text       = System.IO.Path.GetFileName( fileName );
            this.Product    = product;
        }

        public Guid ID { get; private set; }
        public string Text { get; private set; }
        public string FileName { get; private set; }
        public ISldProduct Product { get; private set; }
    }
}
