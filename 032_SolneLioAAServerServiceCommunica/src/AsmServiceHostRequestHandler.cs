/*
 * Runs an XML request through a subclass's ExecuteCore and wraps it in events: BeforeExecute
 * subscribers can answer instead by setting Handled and Response, and AfterExecute reports the
 * request with its result.
 */
namespace SolneLio.AA.Server.ServiceCommunications
{
	using System;
	using System.Xml.Linq;

	public abstract class AsmServiceHostRequestHandler
	{
		protected abstract XElement ExecuteCore(XDocument xmlData);

		protected AsmServiceHostRequestHandler() { }

		public XElement Execute(XDocument request)
		{
			XElement info;
			AsmServiceHostHandlerEventArgs args = new AsmServiceHostHandlerEventArgs(request);

			OnBeforeExecute(args);

			// A handled request skips both ExecuteCore and AfterExecute; with no subscribers,
			// Handled stays false.
			if (args.Handled)
			{
				return (XElement)args.Response;
			}

			info = this.ExecuteCore(request);

			// AfterExecute gets new args marked successful, so changes that subscribers made to
			// the before args do not reach it.
			this.OnAfterExecute(new AsmServiceHostHandlerEventArgs(request, info, true));

			return info;
		}

		public event EventHandler<AsmServiceHostHandlerEventArgs> BeforeExecute;
		protected virtual void OnBeforeExecute(AsmServiceHostHandlerEventArgs e)
		{
			if (BeforeExecute != null)
			{
				BeforeExecute(this, e);
			}
		}

		public event EventHandler<AsmServiceHostHandlerEventArgs> AfterExecute;
		protected virtual void OnAfterExecute(AsmServiceHostHandlerEventArgs e)
		{
			if (AfterExecute != null)
			{
				AfterExecute(this, e);
			}
		}
	}
}
