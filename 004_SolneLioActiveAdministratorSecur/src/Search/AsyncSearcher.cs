/*
 * Drives a paged LDAP search through the connection's asynchronous send calls. BeginPagedSearch
 * sends the first request, and each response goes to the page callback. While that callback
 * returns false and the server's paging cookie is non-empty, the same request is resent with the
 * cookie. The completed callback is then called with null, or with the exception if a send or
 * callback fails.
 */
using System;
using System.Linq;
using System.DirectoryServices.Protocols;

namespace SolneLio.Active_Administrator.Security.Search
{
    public class AsyncSearcher
    {
        private LdapConnection _connect;

        public AsyncSearcher(LdapConnection connection)
        {
            _connect = connection;
            // AutoBind makes the first request bind with the connection's credentials.
            _connect.AutoBind = true;
        }

        public void BeginPagedSearch(string baseDN, string filter, string[] attribs, int pageSize,
           Func<SearchResponse, bool> page, Action<Exception> completed)
        {
            if (page == null)
            {
                throw new ArgumentNullException("page");
            }

            // Wraps completed so a null callback is allowed.
            Action<Exception> done =
                (e) =>
                {
                    if (completed != null)
                    {
                        completed(e);
                    }
                };

            SearchRequest request = new SearchRequest(baseDN, filter, SearchScope.Subtree, attribs);
            PageResultRequestControl prc = new PageResultRequestControl(pageSize);

            request.Controls.Add(prc);

            // Declared before assignment so the lambda can pass itself as the callback for the
            // next page.
            AsyncCallback rc = null;

            rc =
                (readResult) =>
                {
                    try
                    {
                        SearchResponse response = (SearchResponse)_connect.EndSendRequest(readResult);
                        var stopped = page(response);
                        // Single throws unless the response carries exactly one paged-results
                        // control; the catch then ends the search with that error.
                        byte[] prcCookie = (from c in response.Controls
                                            where c is PageResultResponseControl
                                            select (PageResultResponseControl)c into pc
                                            select pc.Cookie).Single();

                        // An empty cookie is the server's sign that the last page was sent.
                        if (!stopped &&
                            prcCookie.Length != 0)
                        {
                            // Reusing the request object with the new cookie asks for the page
                            // after the one just read.
                            prc.Cookie = prcCookie;
                            _connect.BeginSendRequest(request,
                                PartialResultProcessing.NoPartialResultSupport,
                                rc,
                                null);
                        }
                        else
                        {
                            done(null);
                        }
                    }
                    catch (Exception ex)
                    {
                        done(ex);
                    }
                };

            try
            {
                _connect.BeginSendRequest(request,
                    PartialResultProcessing.NoPartialResultSupport,
                    rc,
                    null);
            }
            catch (Exception e)
            {
                done(e);
            }
        }
    
    }
}
