// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataColumn: a named column of a data source band.
using System;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
            DataType = typeof(string);
        }

        public string Key { get; private set; }

        public Type DataType { get; set; }
    }
}
