/*
 * Keeps one shared instance each of RestoreManager and CWADObjectRestore, both created lazily
 * under a lock on first access. The RestoreManager constructor sets up the shared restore item
 * list.
 */
using Microsoft.Win32;
using System.Security.Principal;
namespace SolneLio.Active_Administrator.Restore {
  public class RestoreManager{
  
	
		/// <summary>
		/// Not public, so instances come only through Instance; it assigns the static list, so
		/// another construction would replace it.
		/// </summary>
		RestoreManager(){
			_restoreItemList = new SolneLio.ActiveAdministrator.AAHelper.CWADObjectRestore.CWADRestoreItemList();
		}
		public static RestoreManager Instance{

			get{
				// The null check runs inside the lock, so concurrent first callers create only one
				// instance.
				lock(_lockObject){
                    if (_controller == null)
                    {
                        _controller = new RestoreManager();
                    }
				}
				return _controller;
			}
		}

        public static SolneLio.ActiveAdministrator.AAHelper.CWADObjectRestore CWADObjectRestoreInstance
        {
            get
            {
                lock (_lockObject2)
                {
                    if (_theCWADObjectRestore == null)
                    {
                        _theCWADObjectRestore = new SolneLio.ActiveAdministrator.AAHelper.CWADObjectRestore();
                     }
                }
                return _theCWADObjectRestore;
            }
        }
		/// <summary>
		/// Both lock fields hold the same interned string literal, so the two getters actually take
		/// one lock.
		/// </summary>
		private static object _lockObject = "For locking";
        private static object _lockObject2 = "For locking";
		private static SolneLio.ActiveAdministrator.AAHelper.CWADObjectRestore.AttributeList _attributeList=null;
		private static SolneLio.ActiveAdministrator.AAHelper.CWADObjectRestore.CWADRestoreItemList _restoreItemList=null;
        private static RestoreManager _controller;
        private static SolneLio.ActiveAdministrator.AAHelper.CWADObjectRestore _theCWADObjectRestore;

		public SolneLio.ActiveAdministrator.AAHelper.CWADObjectRestore.CWADRestoreItemList RestoreItemList{
			get{
				return _restoreItemList;
			}set{
				_restoreItemList=value;
			}
		}


	}
}
