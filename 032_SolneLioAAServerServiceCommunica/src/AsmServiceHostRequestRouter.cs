namespace SolneLio.AA.Server.ServiceCommunications
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Linq;

	/// <summary>
	/// Routes a request envelope (AAServer/Header@HandlerName) to the handler type registered
	/// under that name, and answers in the same envelope with Header@Successful and the handler's
	/// Data, or with Error/Message when the request fails.
	/// </summary>
	public abstract class AsmServiceHostRequestRouter
	{
		private static readonly Dictionary<string, Type> _Handlers = new Dictionary<string, Type>();
		private static AsmServiceHostRequestRouter _ActiveRouter;

		protected AsmServiceHostRequestRouter() { }

		protected static Dictionary<string, Type> Handlers
		{
			get { return _Handlers; }
		}

		public static AsmServiceHostRequestRouter ActiveRouter
		{
			get { return _ActiveRouter; }
		}

		/// <summary>
		/// Creates the router of the given type, loads its handlers in place of any loaded before,
		/// and makes it the active router.
		/// </summary>
		public static void Initialize(Type routerType)
		{
			AsmServiceHostRequestRouter router = (AsmServiceHostRequestRouter)Activator.CreateInstance(routerType);
			_Handlers.Clear();
			router.LoadRouterCore();
			_ActiveRouter = router;
		}

		protected abstract void LoadRouterCore();

		public string RouteRequest(string xml)
		{
			XElement header = new XElement("Header", new XAttribute("Type", "Response"));
			XDocument response = new XDocument(new XElement("AAServer", header));

			try
			{
				XDocument request = XDocument.Parse(xml);
				XElement requestHeader = request.Root.Element("Header");
				string handlerName = (string)requestHeader.Attribute("HandlerName");
				Type handlerType;

				header.SetAttributeValue("id", (string)requestHeader.Attribute("id"));
				header.SetAttributeValue("HandlerName", handlerName);

				if (handlerName == null || !_Handlers.TryGetValue(handlerName, out handlerType))
					throw new InvalidOperationException(string.Format("No handler is registered for request '{0}'.", handlerName));

				AsmServiceHostRequestHandler handler = (AsmServiceHostRequestHandler)Activator.CreateInstance(handlerType);
				XElement data = handler.Execute(request);

				header.SetAttributeValue("Successful", true);
				response.Root.Add(data);
			}
			catch (Exception ex)
			{
				header.SetAttributeValue("Successful", false);
				response.Root.Add(new XElement("Error", new XElement("Message", ex.Message)));
			}

			return response.ToString();
		}
	}
}
