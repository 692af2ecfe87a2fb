/*
 * Keeps permissions in a list in the order they were added, accepts duplicates and null, and
 * enumerates them in that order.
 */
using System.Collections.Generic;
using System.Collections;

namespace SolneLio.Active_Administrator.Common
{
    public class ObjectPermissionContainer : IEnumerable<ObjectPermission>
	{
		IEnumerator<ObjectPermission> IEnumerable<ObjectPermission>.GetEnumerator()
		{
			return ObjPermList.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return (System.Collections.IEnumerator) ObjPermList.GetEnumerator();
		}
		/// <summary>
		/// An index at or past Count yields a new, empty ObjectPermission that is not added to the
		/// list. A negative index reaches the list indexer, which throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public ObjectPermission getPermissionAt(int idx)
		{
			ObjectPermission TempObj = new ObjectPermission();
			if(idx < ObjPermList.Count)
			{
				return (ObjectPermission)ObjPermList[idx];
			}
            return TempObj;
		}
		public int GetNumPermissions()
		{
			return ObjPermList.Count;
		}
		public void AddPermission(ObjectPermission ATempObj)
		{
			ObjPermList.Add(ATempObj);
		}
		private List<ObjectPermission> ObjPermList = new List<ObjectPermission>();

		public IEnumerator<ObjectPermission> GetEnumerator()
		{
			return (IEnumerator<ObjectPermission>)ObjPermList.GetEnumerator();
		}
	}
}
