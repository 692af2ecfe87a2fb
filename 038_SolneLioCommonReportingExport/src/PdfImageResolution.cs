/*
 * Lists the image resolutions offered for PDF export; each value equals its dots per inch and
 * carries a display label in Description.
 */
using System.ComponentModel;

namespace SolneLio.Common.Reporting.Export {
	public enum PdfImageResolution {
		[Description("75 DPI")]
		_75Dpi = 75,

		[Description("150 DPI")]
		_150Dpi = 150,

		[Description("300 DPI")]
		_300Dpi = 300,

		[Description("600 DPI")]
		_600Dpi = 600,

		[Description("1200 DPI")]
		_1200Dpi = 1200,
		
		[Description("2400 DPI")]
		_2400Dpi = 2400,
	}
}
