/*
 * Plain data about one file, with every property under the "File" category; the class attribute
 * names FileName as its tree text.
 */
using System;
using System.ComponentModel;

using SolneLio.Support.Diagnostics.Attributes;

namespace SolneLio.Support.Diagnostics.Common
{
    /// <summary>
    /// This string must stay equal to the FileName property's name if that property is renamed.
    /// </summary>
    [SldTreeText(propertyName: "FileName")]
    public class SldFileDescription
    {
       [Category("File")]
        public string FileName { get; set; }
        [Category("File")]
        public string Path { get; set; }
       [Category("File")]
        public string CreateDate { get; set; }
       [Category("File")]
        public DateTime LastWriteTime { get; set; }
       [Category("File")]
        public bool IsReadOnly { get; set; }
       [Category("File")]
        public string AccessAttribute { get; set; }
       [Category("File")]
        public string Version { get; set; }
    }
}
