using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode, CompilerGenerated]
  internal class Resource1
  {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals((object) SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceMan, (object) null))
          SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceMan = new ResourceManager("SolneLio.Active_Administrator.Health_Monitoring.Resource1", typeof (SolneLio.Active_Administrator.Health_Monitoring.Resource1).Assembly);
        return SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceMan;
      }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
      get
      {
        return SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceCulture;
      }
      set {
			SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceCulture = value;
				}
    }
    internal static Bitmap chart_gray_bg
    {
      get
      {
			return (Bitmap) SolneLio.Active_Administrator.Health_Monitoring.Resource1.ResourceManager.GetObject("chart_gray_bg", SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceCulture);
				}
    }
    internal static Bitmap Green_LED
    {
      get
      {
			return (Bitmap) SolneLio.Active_Administrator.Health_Monitoring.Resource1.ResourceManager.GetObject("Green_LED", SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceCulture);
				}
    }
    internal static Bitmap Red_LED
    {
      get
      {
			return (Bitmap) SolneLio.Active_Administrator.Health_Monitoring.Resource1.ResourceManager.GetObject("Red_LED", SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceCulture);
				}
    }
    internal static Bitmap Yellow_LED
    {
      get
      {
			return (Bitmap) SolneLio.Active_Administrator.Health_Monitoring.Resource1.ResourceManager.GetObject("Yellow_LED", SolneLio.Active_Administrator.Health_Monitoring.Resource1.resourceCulture);
				}
    }

    internal Resource1()
    {
    }
  }
}
