/*
 * Field-level helpers for structures held in raw memory: element accessors, field copiers and MFC
 * CArchive serialization for several fixed-stride arrays, plus setters that store strings or
 * registry handles at fixed offsets. Every array handled here shares one layout, with its element
 * buffer address at offset 4 and its element count at offset 8, and the accessors and serializers
 * read both from there. Serialization runs in two stages: a per-array method writes or reads the
 * element count, resizing the array when loading, then hands the buffer to a bulk routine that
 * moves the elements in chunks sized to keep each byte count within int range. Most copy routines
 * cover exactly the element size their matching accessor strides by, so a layout change must
 * update both.
 */
using ATL;
using Microsoft.VisualC;
using System;

unsafe internal partial class Module1
{
	/// <summary>
	/// Copies an 80-byte key record from p into i field by field and returns i so the call can
	/// serve as an expression. Offsets 0, 4, 12, 24 to 44, 52, 56 and 76 go through ddw, while 8,
	/// 16, 20, 48 and 60 to 72 are plain int copies, so a new field must be added with the matching
	/// kind of copy.
	/// </summary>
	internal static CSWGPAdminTemplates.CSWGroupPolicyObjectKey* cei(CSWGPAdminTemplates.CSWGroupPolicyObjectKey* i, CSWGPAdminTemplates.CSWGroupPolicyObjectKey* p)
	{
		ddw((au*)i, (au*)p);
		ddw((au*)((nint)i + 4L), (au*)((nint)p + 4L));
		*(int*)((nint)i + 8L) = *(int*)((nint)p + 8L);
		ddw((au*)((nint)i + 12L), (au*)((nint)p + 12L));
		*(int*)((nint)i + 16L) = *(int*)((nint)p + 16L);
		*(int*)((nint)i + 20L) = *(int*)((nint)p + 20L);
		ddw((au*)((nint)i + 24L), (au*)((nint)p + 24L));
		ddw((au*)((nint)i + 28L), (au*)((nint)p + 28L));
		ddw((au*)((nint)i + 32L), (au*)((nint)p + 32L));
		ddw((au*)((nint)i + 36L), (au*)((nint)p + 36L));
		ddw((au*)((nint)i + 40L), (au*)((nint)p + 40L));
		ddw((au*)((nint)i + 44L), (au*)((nint)p + 44L));
		*(int*)((nint)i + 48L) = *(int*)((nint)p + 48L);
		ddw((au*)((nint)i + 52L), (au*)((nint)p + 52L));
		ddw((au*)((nint)i + 56L), (au*)((nint)p + 56L));
		*(int*)((nint)i + 60L) = *(int*)((nint)p + 60L);
		*(int*)((nint)i + 64L) = *(int*)((nint)p + 64L);
		*(int*)((nint)i + 68L) = *(int*)((nint)p + 68L);
		*(int*)((nint)i + 72L) = *(int*)((nint)p + 72L);
		ddw((au*)((nint)i + 76L), (au*)((nint)p + 76L));
		return i;
	}


	/// <summary>
	/// Hands the descriptor, viewed as a COleDispatchDriver, to dfs with pDispatch and the flag 1,
	/// then returns the same pointer for use in an initializing expression.
	/// </summary>
	internal static _CSecurityDescriptor* cep(_CSecurityDescriptor* i, IDispatch* pDispatch)
	{
		dfs((COleDispatchDriver*)i, pDispatch, 1);
		return i;
	}


	/// <summary>
	/// Same pattern as cep, applied to the ACE collection wrapper.
	/// </summary>
	internal static _CAces* ceq(_CAces* i, IDispatch* pDispatch)
	{
		dfs((COleDispatchDriver*)i, pDispatch, 1);
		return i;
	}


	/// <summary>
	/// Same pattern as cep, applied to the ACL wrapper.
	/// </summary>
	internal static _CAcl* cer(_CAcl* i, IDispatch* pDispatch)
	{
		dfs((COleDispatchDriver*)i, pDispatch, 1);
		return i;
	}


	/// <summary>
	/// Stores the server at offset 28 and the template path at offset 24; chk uses the same two
	/// offsets for its own object.
	/// </summary>
	internal static void cey(CSWGPFileSystem* i, char* sServer, char* sGptTmplFilePath)
	{
		ddw((au*)((nint)i + 28L), sServer);
		ddw((au*)((nint)i + 24L), sGptTmplFilePath);
	}


	/// <summary>
	/// Passes the descriptor, viewed as a COleDispatchDriver, to dee; cfe does the same for the ACL
	/// wrapper.
	/// </summary>
	internal static void cfd(_CSecurityDescriptor* i)
	{
		dee((COleDispatchDriver*)i);
	}


	internal static void cfe(_CAcl* i)
	{
		dee((COleDispatchDriver*)i);
	}


	/// <summary>
	/// Reads the element count at offset 8, the same field cfi checks its index against.
	/// </summary>
	internal static int cfh(CSWGPFileSystem.CSWGPFileSystemArr* i)
	{
		return *(int*)((nint)i + 8L);
	}


	/// <summary>
	/// Returns the address of element nIndex in a buffer of 40-byte items. For example, nIndex 2
	/// with a count of 5 gives the buffer address plus 80. A negative index or one at or past the
	/// count goes to AfxThrowInvalidArgException instead.
	/// </summary>
	internal static CSWGPFileSystem.CSWGPFileSystemItem* cfi(CSWGPFileSystem.CSWGPFileSystemArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPFileSystem.CSWGPFileSystemItem*)(nIndex * 40 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Bit 1 of the archive field at offset 24 picks the direction. When it is clear, the element
	/// count is written with dgc. When it is set, the count is read with dgb and the array is
	/// resized through cfm, so the buffer holds that many elements before the bulk transfer.
	/// </summary>
	internal static void cfk(CSWGPFileSystem.CSWGPFileSystemArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			cfm(i, (int)s, -1);
		}

		// Buffer and count are read again here because a load may have just reallocated and
		// resized the array.
		cfo(p, (CSWGPFileSystem.CSWGPFileSystemItem*)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}


	/// <summary>
	/// Moves nCount 40-byte elements between the archive and pElements as raw bytes. A null
	/// pElements is accepted only when nCount is 0, and a count of 0 skips both loops.
	/// </summary>
	internal static void cfo(CArchive* ar, CSWGPFileSystem.CSWGPFileSystemItem* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}

		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			uint p = (uint)(nCount);
			CSWGPFileSystem.CSWGPFileSystemItem* y = pElements;
			// Each chunk is capped at 53687091 elements, and 53687091 × 40 = 2,147,483,640 stays
			// under the int maximum, so the int cast in the pointer advance cannot overflow. For
			// example, 3 elements give one chunk of 120 bytes.
			if (((uint)nCount > 0u))
			{
				do
				{
					uint x;
					if (p < 53687091u)
					{
						x = p;
					}
					else
					{
						x = 53687091u;
					}
					uint cp = x * 40u;
					dfz(ar, y, cp);
					p = (p - x);
					y = (CSWGPFileSystem.CSWGPFileSystemItem*)((int)cp + (nint)y);
				}
				while (p > 0u);
			}
		}
		else
		{
			uint t = (uint)(nCount);
			CSWGPFileSystem.CSWGPFileSystemItem* x = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint s;
					if (t < 53687091u)
					{
						s = t;
					}
					else
					{
						s = 53687091u;
					}
					uint by = s * 40u;
					uint @as = by;
					// On load, the byte count returned is compared with the amount requested; a
					// short read raises AfxThrowArchiveException and the loop stops.
					if (dfy(ar, x, @as) != @as)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}

					t = (t - s);
					x = (CSWGPFileSystem.CSWGPFileSystemItem*)((int)by + (nint)x);
				}
				while (t > 0u);
			}
		}
	}


	/// <summary>
	/// Copies a 40-byte item, the same size cfi strides by. Offsets 4 to 16 and 28 go through ddw;
	/// the rest are plain int copies.
	/// </summary>
	internal static CSWGPFileSystem.CSWGPFileSystemItem* cfp(CSWGPFileSystem.CSWGPFileSystemItem* i, CSWGPFileSystem.CSWGPFileSystemItem* p)
	{
		*(int*)i = *(int*)p;
		ddw((au*)((nint)i + 4L), (au*)((nint)p + 4L));
		ddw((au*)((nint)i + 8L), (au*)((nint)p + 8L));
		ddw((au*)((nint)i + 12L), (au*)((nint)p + 12L));
		ddw((au*)((nint)i + 16L), (au*)((nint)p + 16L));
		*(int*)((nint)i + 20L) = *(int*)((nint)p + 20L);
		*(int*)((nint)i + 24L) = *(int*)((nint)p + 24L);
		ddw((au*)((nint)i + 28L), (au*)((nint)p + 28L));
		*(int*)((nint)i + 32L) = *(int*)((nint)p + 32L);
		*(int*)((nint)i + 36L) = *(int*)((nint)p + 36L);
		return i;
	}


	/// <summary>
	/// Maps the HRESULT at offset 4 to a 16-bit code. Values from 0x80040200 to 0x8004FFFF give
	/// their distance from 0x80040200, and anything else gives 0. For example, 0x80040205 gives 5,
	/// while 0x80070005 differs by 196101, which exceeds 65023, so it gives 0. Values below the
	/// base wrap to large unsigned numbers and also give 0.
	/// </summary>
	internal static ushort cfs(_com_error* i)
	{
		int p = *(int*)((nint)i + 4L);
		int s;
		if (((uint)(p - unchecked((int)0x80040200)) <= 65023u))
		{
			s = (ushort)(p - unchecked((int)0x80040200));
		}
		else
		{
			s = 0;
		}

		return (ushort)s;
	}


	/// <summary>
	/// Passes the options object to cgn, viewed as a CSWGPAdmManagerMap.
	/// </summary>
	internal static void cfw(SWGPOptions* i)
	{
		cgn((CSWGPAdmManagerMap*)i);
	}


	/// <summary>
	/// Stores the path in the field at offset 32.
	/// </summary>
	internal static void cgf(CSWGPFilters* i, char* sPath)
	{
		ddw((au*)((nint)i + 32L), sPath);
	}


	/// <summary>
	/// Elements here are 4-byte pointers, so the stride is 4. For example, nIndex 3 reads the slot
	/// at the buffer address plus 12.
	/// </summary>
	internal static CSWGPFilters.CSWGPFilterItem** cgh(CSWGPFilters.CSWGPFilterArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPFilters.CSWGPFilterItem**)(nIndex * 4 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Identical to cgh: same bounds check, same stride.
	/// </summary>
	internal static CSWGPFilters.CSWGPFilterItem** cgi(CSWGPFilters.CSWGPFilterArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPFilters.CSWGPFilterItem**)(nIndex * 4 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Same count-then-elements order as cfk, with cgs doing the resize on load.
	/// </summary>
	internal static void cgk(CSWGPFilters.CSWGPFilterArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			cgs(i, (int)s, -1);
		}

		cgu(p, (CSWGPFilters.CSWGPFilterItem**)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}


	/// <summary>
	/// Transfers the 4-byte pointer values themselves, not the items they point to. The chunk cap
	/// of 536870911 keeps each chunk at most 2,147,483,644 bytes.
	/// </summary>
	internal static void cgu(CArchive* ar, CSWGPFilters.CSWGPFilterItem** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}

		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			uint p = (uint)(nCount);
			CSWGPFilters.CSWGPFilterItem** y = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint t;
					if (p < 536870911u)
					{
						t = p;
					}
					else
					{
						t = 536870911u;
					}
					dfz(ar, y, t * 4u);
					p = (p - t);
					y = (CSWGPFilters.CSWGPFilterItem**)((int)(t * 4u) + (nint)y);
				}
				while (p > 0u);
			}
		}
		else
		{
			uint i = (uint)(nCount);
			CSWGPFilters.CSWGPFilterItem** x = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint s;
					if (i < 536870911u)
					{
						s = i;
					}
					else
					{
						s = 536870911u;
					}
					uint @as = s * 4u;
					if (dfy(ar, x, @as) != @as)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}

					i = (i - s);
					x = (CSWGPFilters.CSWGPFilterItem**)((int)(s * 4u) + (nint)x);
				}
				while (i > 0u);
			}
		}
	}


	/// <summary>
	/// Passes the association node to deh, viewed as au.
	/// </summary>
	internal static void cgz(CSWGPAdmManagerMap.CAssoc* i)
	{
		deh((au*)i);
	}


	/// <summary>
	/// Stores the server at offset 28 and the file name at offset 24, the same layout cey uses.
	/// </summary>
	internal static void chk(CSWGPFolderRedirection* i, char* sServer, char* sFileName)
	{
		ddw((au*)((nint)i + 28L), sServer);
		ddw((au*)((nint)i + 24L), sFileName);
	}


	/// <summary>
	/// Walks the object array embedded at offset 4, whose count sits at offset 12. It turns the
	/// flag word of each 144-byte object into separate fields, then hands the object to chn.
	/// </summary>
	internal static void chm(CSWGPFolderRedirection* i)
	{
		int x = 0;
		if (0 < *(int*)((nint)i + 12L))
		{
			int t = 0;
			do
			{

				CSWGPFolderRedirObject* p;
				// Checks the running index against the embedded array's count before each element
				// is touched.
				if (t < 0 || x >= *(int*)((nint)i + 4L + 8L))
				{
					AfxThrowInvalidArgException();
					return;
				}

				// t is a byte offset that grows by 144 per element, so element x lies at the
				// buffer address plus 144 × x.
				p = (CSWGPFolderRedirObject*)(*(int*)((nint)i + 4L + 4L) + t);
				uint s = (uint)(*(int*)((nint)p + 4L));
				// Bits 16 and 1 only ever set their fields to 1 and never clear them, so values
				// from earlier state remain when a bit is off.
				if ((s & 16u) != 0u)
				{
					*(int*)((nint)p + 16L) = 1;
				}

				if ((s & 1u) != 0u)
				{
					*(int*)((nint)p + 20L) = 1;
				}

				// Bit 8 takes precedence over bit 2. For example, a flag word of 10 gives 2, a
				// word of 2 gives 0, and a word of 0 gives 1.
				if ((s & 8u) != 0u)
				{
					*(int*)((nint)p + 8L) = 2;
				}
				else if ((s & 2u) != 0u)
				{
					*(int*)((nint)p + 8L) = 0;
				}
				else
				{
					*(int*)((nint)p + 8L) = 1;
				}

				// Unlike bits 16 and 1, bit 32 always rewrites the field at offset 12, to 1 or 0.
				if ((s & 32u) != 0u)
				{
					*(int*)((nint)p + 12L) = 1;
				}
				else
				{
					*(int*)((nint)p + 12L) = 0;
				}

				// chn runs only after all four derived fields are filled in.
				chn(i, p);
				x = x + 1;
				t = t + 144;
			}
			while (x < *(int*)((nint)i + 12L));
		}
	}


	/// <summary>
	/// Uses the 144-byte stride that chm also walks by.
	/// </summary>
	internal static CSWGPFolderRedirObject* chv(CSWGPFolderRedirectionRights.CSWGPFolderRedirObjectArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPFolderRedirObject*)(nIndex * 144 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Same count-then-elements order as cfk, with chz resizing the array on load.
	/// </summary>
	internal static void chx(CSWGPFolderRedirectionRights.CSWGPFolderRedirObjectArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			chz(i, (int)s, -1);
		}

		cib(p, (CSWGPFolderRedirObject*)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}


	/// <summary>
	/// The chunk cap of 14913080 elements gives at most 2,147,483,520 bytes per chunk, within int
	/// range.
	/// </summary>
	internal static void cib(CArchive* ar, CSWGPFolderRedirObject* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}

		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			uint p = (uint)(nCount);
			CSWGPFolderRedirObject* y = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint x;
					if (p < 14913080u)
					{
						x = p;
					}
					else
					{
						x = 14913080u;
					}
					uint cp = x * 144u;
					dfz(ar, y, cp);
					p = (p - x);
					y = (CSWGPFolderRedirObject*)((int)cp + (nint)y);
				}
				while (p > 0u);
			}
		}
		else
		{
			uint t = (uint)(nCount);
			CSWGPFolderRedirObject* x = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint s;
					if (t < 14913080u)
					{
						s = t;
					}
					else
					{
						s = 14913080u;
					}
					uint by = s * 144u;
					uint @as = by;
					if (dfy(ar, x, @as) != @as)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}

					t = (t - s);
					x = (CSWGPFolderRedirObject*)((int)by + (nint)x);
				}
				while (t > 0u);
			}
		}
	}


	/// <summary>
	/// Stores the directory path in the field at offset 44.
	/// </summary>
	internal static void cii(CSWGPHeaderInfo* i, char* strADPath)
	{
		ddw((au*)((nint)i + 44L), strADPath);
	}


	/// <summary>
	/// Stores the master file path at 372, the install path at 376 and the server at 380.
	/// </summary>
	internal static void cis(CSWGPIEMaintenance* i, char* sServer, char* sIEMaintenanceMasterFilePath, char* sInstallFilePath)
	{
		ddw((au*)((nint)i + 372L), sIEMaintenanceMasterFilePath);
		ddw((au*)((nint)i + 376L), sInstallFilePath);
		ddw((au*)((nint)i + 380L), sServer);
	}


	/// <summary>
	/// Runs cjo on five zone items laid out back to back from the start of the object, each 68
	/// bytes long, so the last starts at offset 272.
	/// </summary>
	internal static void cjn(CSWGPIESecurityZones* i)
	{
		uint p;
		CSWGPIESecurityZones* s = i;
		p = 5u;
		do
		{
			cjo((CSWGPIESecurityZones.CSWGPIEZoneItem*)s);
			s = (CSWGPIESecurityZones*)((nint)s + 68L);
			p = (p - 1u);
		}
		while (p > 0u);
	}


	/// <summary>
	/// Reads the element count at offset 8.
	/// </summary>
	internal static int cjr(CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItemArr* i)
	{
		return *(int*)((nint)i + 8L);
	}


	/// <summary>
	/// Uses a 20-byte stride, the size ckt copies.
	/// </summary>
	internal static CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem* cjt(CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItemArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem*)(nIndex * 20 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Same count-then-elements order as cfk, with ckk resizing the array on load.
	/// </summary>
	internal static void cjv(CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItemArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			ckk(i, (int)s, -1);
		}

		ckm(p, (CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem*)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}


	/// <summary>
	/// Reads the element count at offset 8.
	/// </summary>
	internal static int cjw(CSWGPIEMaintenance.CSWGPIEMaintenanceItemArr* i)
	{
		return *(int*)((nint)i + 8L);
	}


	/// <summary>
	/// Uses a 76-byte stride, the size cku copies.
	/// </summary>
	internal static CSWGPIEMaintenance.CSWGPIEMaintenanceItem* cjx(CSWGPIEMaintenance.CSWGPIEMaintenanceItemArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPIEMaintenance.CSWGPIEMaintenanceItem*)(nIndex * 76 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Same count-then-elements order as cfk, with ckn resizing the array on load.
	/// </summary>
	internal static void cka(CSWGPIEMaintenance.CSWGPIEMaintenanceItemArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			ckn(i, (int)s, -1);
		}

		ckq(p, (CSWGPIEMaintenance.CSWGPIEMaintenanceItem*)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}


	/// <summary>
	/// Passes the full index range 0 to count − 1 to ckr; an empty array passes −1 as the upper
	/// bound.
	/// </summary>
	internal static void ckf(CSWGPSortableArr* i)
	{
		ckr(i, 0, *(int*)((nint)i + 8L) - 1);
	}


	/// <summary>
	/// Passes the list to cjz, viewed as its array type.
	/// </summary>
	internal static void ckj(CSWGPIEMaintenance.CSWGPIEMaintenanceItemList* i)
	{
		cjz((CSWGPIEMaintenance.CSWGPIEMaintenanceItemArr*)i);
	}


	/// <summary>
	/// The chunk cap of 107374182 elements gives at most 2,147,483,640 bytes per chunk, within int
	/// range.
	/// </summary>
	internal static void ckm(CArchive* ar, CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}

		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			uint p = (uint)(nCount);
			CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem* y = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint x;
					if (p < 107374182u)
					{
						x = p;
					}
					else
					{
						x = 107374182u;
					}
					uint cp = x * 20u;
					dfz(ar, y, cp);
					p = (p - x);
					y = (CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem*)((int)cp + (nint)y);
				}
				while (p > 0u);
			}
		}
		else
		{
			uint t = (uint)(nCount);
			CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem* x = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint s;
					if (t < 107374182u)
					{
						s = t;
					}
					else
					{
						s = 107374182u;
					}
					uint by = s * 20u;
					uint @as = by;
					if (dfy(ar, x, @as) != @as)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}

					t = (t - s);
					x = (CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem*)((int)by + (nint)x);
				}
				while (t > 0u);
			}
		}
	}


	/// <summary>
	/// The chunk cap of 28256363 elements gives at most 2,147,483,588 bytes per chunk, within int
	/// range.
	/// </summary>
	internal static void ckq(CArchive* ar, CSWGPIEMaintenance.CSWGPIEMaintenanceItem* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}

		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			uint p = (uint)(nCount);
			CSWGPIEMaintenance.CSWGPIEMaintenanceItem* y = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint x;
					if (p < 28256363u)
					{
						x = p;
					}
					else
					{
						x = 28256363u;
					}
					uint cp = x * 76u;
					dfz(ar, y, cp);
					p = (p - x);
					y = (CSWGPIEMaintenance.CSWGPIEMaintenanceItem*)((int)cp + (nint)y);
				}
				while (p > 0u);
			}
		}
		else
		{
			uint t = (uint)(nCount);
			CSWGPIEMaintenance.CSWGPIEMaintenanceItem* x = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint s;
					if (t < 28256363u)
					{
						s = t;
					}
					else
					{
						s = 28256363u;
					}
					uint by = s * 76u;
					uint @as = by;
					if (dfy(ar, x, @as) != @as)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}

					t = (t - s);
					x = (CSWGPIEMaintenance.CSWGPIEMaintenanceItem*)((int)by + (nint)x);
				}
				while (t > 0u);
			}
		}
	}


	/// <summary>
	/// Copies a 20-byte item; all five 4-byte fields go through ddw.
	/// </summary>
	internal static CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem* ckt(CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem* i, CSWGPIESecurityZones.CSWGPIEZoneItem.CSWGPIESecurityItem* p)
	{
		ddw((au*)i, (au*)p);
		ddw((au*)((nint)i + 4L), (au*)((nint)p + 4L));
		ddw((au*)((nint)i + 8L), (au*)((nint)p + 8L));
		ddw((au*)((nint)i + 12L), (au*)((nint)p + 12L));
		ddw((au*)((nint)i + 16L), (au*)((nint)p + 16L));
		return i;
	}


	/// <summary>
	/// Copies a 76-byte item. Offsets 8 to 16, 44, 56, 60, 68 and 72 are plain int copies, and the
	/// rest go through ddw.
	/// </summary>
	internal static CSWGPIEMaintenance.CSWGPIEMaintenanceItem* cku(CSWGPIEMaintenance.CSWGPIEMaintenanceItem* i, CSWGPIEMaintenance.CSWGPIEMaintenanceItem* p)
	{
		ddw((au*)i, (au*)p);
		ddw((au*)((nint)i + 4L), (au*)((nint)p + 4L));
		*(int*)((nint)i + 8L) = *(int*)((nint)p + 8L);
		*(int*)((nint)i + 12L) = *(int*)((nint)p + 12L);
		*(int*)((nint)i + 16L) = *(int*)((nint)p + 16L);
		ddw((au*)((nint)i + 20L), (au*)((nint)p + 20L));
		ddw((au*)((nint)i + 24L), (au*)((nint)p + 24L));
		ddw((au*)((nint)i + 28L), (au*)((nint)p + 28L));
		ddw((au*)((nint)i + 32L), (au*)((nint)p + 32L));
		ddw((au*)((nint)i + 36L), (au*)((nint)p + 36L));
		ddw((au*)((nint)i + 40L), (au*)((nint)p + 40L));
		*(int*)((nint)i + 44L) = *(int*)((nint)p + 44L);
		ddw((au*)((nint)i + 48L), (au*)((nint)p + 48L));
		ddw((au*)((nint)i + 52L), (au*)((nint)p + 52L));
		*(int*)((nint)i + 56L) = *(int*)((nint)p + 56L);
		*(int*)((nint)i + 60L) = *(int*)((nint)p + 60L);
		ddw((au*)((nint)i + 64L), (au*)((nint)p + 64L));
		*(int*)((nint)i + 68L) = *(int*)((nint)p + 68L);
		*(int*)((nint)i + 72L) = *(int*)((nint)p + 72L);
		return i;
	}


	/// <summary>
	/// Uses a 16-byte stride. For example, nIndex 1 gives the buffer address plus 16.
	/// </summary>
	internal static CSWGPIPSecurity.CSWGPIPFilterItem* clm(CSWGPIPSecurity.CSWGPIPFilterArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPIPSecurity.CSWGPIPFilterItem*)(nIndex * 16 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Same count-then-elements order as cfk, with clq resizing the array on load.
	/// </summary>
	internal static void clo(CSWGPIPSecurity.CSWGPIPFilterArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			clq(i, (int)s, -1);
		}

		cls(p, (CSWGPIPSecurity.CSWGPIPFilterItem*)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}


	/// <summary>
	/// The chunk cap of 134217727 elements gives at most 2,147,483,632 bytes per chunk, within int
	/// range.
	/// </summary>
	internal static void cls(CArchive* ar, CSWGPIPSecurity.CSWGPIPFilterItem* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}

		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			uint p = (uint)(nCount);
			CSWGPIPSecurity.CSWGPIPFilterItem* y = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint x;
					if (p < 134217727u)
					{
						x = p;
					}
					else
					{
						x = 134217727u;
					}
					uint cp = x * 16u;
					dfz(ar, y, cp);
					p = (p - x);
					y = (CSWGPIPSecurity.CSWGPIPFilterItem*)((int)cp + (nint)y);
				}
				while (p > 0u);
			}
		}
		else
		{
			uint t = (uint)(nCount);
			CSWGPIPSecurity.CSWGPIPFilterItem* x = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint s;
					if (t < 134217727u)
					{
						s = t;
					}
					else
					{
						s = 134217727u;
					}
					uint by = s * 16u;
					uint @as = by;
					if (dfy(ar, x, @as) != @as)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}

					t = (t - s);
					x = (CSWGPIPSecurity.CSWGPIPFilterItem*)((int)by + (nint)x);
				}
				while (t > 0u);
			}
		}
	}


	/// <summary>
	/// Always runs cmd on the item. Bit 1 of p decides whether the memory is then freed, and the
	/// same pointer is returned either way.
	/// </summary>
	internal static void* cmc(CSWGPLinks.CSWGPLinkItem* i, uint p)
	{
		cmd(i);
		if ((p & 1u) != 0u)
		{
			@delete(i);
		}

		return i;
	}


	/// <summary>
	/// Keeps only bit 2 of cmj's result, so the return is 0 or 2.
	/// </summary>
	internal static int cmh(CSWGPLinks* i, char* strGPLink, char* strADPath)
	{
		return cmj(i, strGPLink, strADPath) & 2;
	}


	/// <summary>
	/// Keeps only bit 1 of cmj's result, so the return is 0 or 1.
	/// </summary>
	internal static int cmi(CSWGPLinks* i, char* strGPLink, char* strADPath)
	{
		return cmj(i, strGPLink, strADPath) & 1;
	}


	/// <summary>
	/// Same count-then-elements order as cfk, with cmr resizing the array on load.
	/// </summary>
	internal static void cmp(CSWGPLinks.CSWGPLinkArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			cmr(i, (int)s, -1);
		}

		cmt(p, (CSWGPLinks.CSWGPLinkItem**)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}


	/// <summary>
	/// Like cgu, this moves the 4-byte pointer values themselves, in chunks of at most 536870911
	/// elements.
	/// </summary>
	internal static void cmt(CArchive* ar, CSWGPLinks.CSWGPLinkItem** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}

		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			uint p = (uint)(nCount);
			CSWGPLinks.CSWGPLinkItem** y = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint t;
					if (p < 536870911u)
					{
						t = p;
					}
					else
					{
						t = 536870911u;
					}
					dfz(ar, y, t * 4u);
					p = (p - t);
					y = (CSWGPLinks.CSWGPLinkItem**)((int)(t * 4u) + (nint)y);
				}
				while (p > 0u);
			}
		}
		else
		{
			uint i = (uint)(nCount);
			CSWGPLinks.CSWGPLinkItem** x = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint s;
					if (i < 536870911u)
					{
						s = i;
					}
					else
					{
						s = 536870911u;
					}
					uint @as = s * 4u;
					if (dfy(ar, x, @as) != @as)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}

					i = (i - s);
					x = (CSWGPLinks.CSWGPLinkItem**)((int)(s * 4u) + (nint)x);
				}
				while (i > 0u);
			}
		}
	}


	/// <summary>
	/// Uses a 44-byte stride, the size cnn copies.
	/// </summary>
	internal static CSWGPManageSoftInstallations.CSWGPManageSoftItem* cng(CSWGPManageSoftInstallations.CSWGPManageSoftItemArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPManageSoftInstallations.CSWGPManageSoftItem*)(nIndex * 44 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Same count-then-elements order as cfk, with cnk resizing the array on load.
	/// </summary>
	internal static void cni(CSWGPManageSoftInstallations.CSWGPManageSoftItemArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			cnk(i, (int)s, -1);
		}

		cnm(p, (CSWGPManageSoftInstallations.CSWGPManageSoftItem*)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}


	/// <summary>
	/// The chunk cap of 48806446 elements gives at most 2,147,483,624 bytes per chunk, within int
	/// range.
	/// </summary>
	internal static void cnm(CArchive* ar, CSWGPManageSoftInstallations.CSWGPManageSoftItem* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}

		if ((*(int*)((nint)ar + 24L) & 1) == 0)
		{
			uint p = (uint)(nCount);
			CSWGPManageSoftInstallations.CSWGPManageSoftItem* y = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint x;
					if (p < 48806446u)
					{
						x = p;
					}
					else
					{
						x = 48806446u;
					}
					uint cp = x * 44u;
					dfz(ar, y, cp);
					p = (p - x);
					y = (CSWGPManageSoftInstallations.CSWGPManageSoftItem*)((int)cp + (nint)y);
				}
				while (p > 0u);
			}
		}
		else
		{
			uint t = (uint)(nCount);
			CSWGPManageSoftInstallations.CSWGPManageSoftItem* x = pElements;
			if (((uint)nCount > 0u))
			{
				do
				{
					uint s;
					if (t < 48806446u)
					{
						s = t;
					}
					else
					{
						s = 48806446u;
					}
					uint by = s * 44u;
					uint @as = by;
					if (dfy(ar, x, @as) != @as)
					{
						AfxThrowArchiveException(3, 0);
						return;
					}

					t = (t - s);
					x = (CSWGPManageSoftInstallations.CSWGPManageSoftItem*)((int)by + (nint)x);
				}
				while (t > 0u);
			}
		}
	}


	/// <summary>
	/// Copies a 44-byte item. Offsets 0, 4, 20, 24 and 32 go through ddw; the others are plain int
	/// copies.
	/// </summary>
	internal static CSWGPManageSoftInstallations.CSWGPManageSoftItem* cnn(CSWGPManageSoftInstallations.CSWGPManageSoftItem* i, CSWGPManageSoftInstallations.CSWGPManageSoftItem* p)
	{
		ddw((au*)i, (au*)p);
		ddw((au*)((nint)i + 4L), (au*)((nint)p + 4L));
		*(int*)((nint)i + 8L) = *(int*)((nint)p + 8L);
		*(int*)((nint)i + 12L) = *(int*)((nint)p + 12L);
		*(int*)((nint)i + 16L) = *(int*)((nint)p + 16L);
		ddw((au*)((nint)i + 20L), (au*)((nint)p + 20L));
		ddw((au*)((nint)i + 24L), (au*)((nint)p + 24L));
		*(int*)((nint)i + 28L) = *(int*)((nint)p + 28L);
		ddw((au*)((nint)i + 32L), (au*)((nint)p + 32L));
		*(int*)((nint)i + 36L) = *(int*)((nint)p + 36L);
		*(int*)((nint)i + 40L) = *(int*)((nint)p + 40L);
		return i;
	}


	/// <summary>
	/// Empties the arrays at offsets 4 and 24 with coh, then passes each one to cnv together with
	/// the handle that cny stored. The machine handle at offset 44 pairs with the first array, and
	/// the user handle at offset 48 with the second, so cny must run first.
	/// </summary>
	internal static void cnu(CSWGPPublicKey* i)
	{
		CSWGPPublicKey* p;
		CSWGPPublicKey* s = (CSWGPPublicKey*)((nint)i + 4L);
		coh((CSWGPPublicKey.CSWGroupPolicyObjectKeyArr*)s, 0, -1);
		p = (CSWGPPublicKey*)((nint)i + 24L);
		coh((CSWGPPublicKey.CSWGroupPolicyObjectKeyArr*)p, 0, -1);
		cnv(i, *(int*)((nint)i + 44L), (CSWGPPublicKey.CSWGroupPolicyObjectKeyArr*)s);
		cnv(i, *(int*)((nint)i + 48L), (CSWGPPublicKey.CSWGroupPolicyObjectKeyArr*)p);
	}


	/// <summary>
	/// Keeps each handle as a 32-bit int at offsets 44 and 48, where cnu reads them back.
	/// </summary>
	internal static void cny(CSWGPPublicKey* i, HKEY__* hKeyMachine, HKEY__* hKeyUser, char* strRootPath)
	{
		*(int*)((nint)i + 44L) = (int)(nint)hKeyMachine;
		*(int*)((nint)i + 48L) = (int)(nint)hKeyUser;
	}


	/// <summary>
	/// Uses a 16-byte stride over the key buffer.
	/// </summary>
	internal static CSWGPPublicKey.CSWGroupPolicyObjectKey* cob(CSWGPPublicKey.CSWGroupPolicyObjectKeyArr* i, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8L))
		{
			return (CSWGPPublicKey.CSWGroupPolicyObjectKey*)(nIndex * 16 + *(int*)((nint)i + 4L));
		}
		else
		{
			AfxThrowInvalidArgException();
			return null;
		}
	}


	/// <summary>
	/// Same count-then-elements order as cfk, using coh, the same routine cnu uses to empty these
	/// arrays, to resize on load.
	/// </summary>
	internal static void coe(CSWGPPublicKey.CSWGroupPolicyObjectKeyArr* i, CArchive* p)
	{
		if (((*(int*)((nint)p + 24L) & 1) == 0))
		{
			dgc(p, (uint)(*(int*)((nint)i + 8L)));
		}
		else
		{
			uint s = (uint)(dgb(p));
			coh(i, (int)s, -1);
		}

		coj(p, (CSWGPPublicKey.CSWGroupPolicyObjectKey*)(*(int*)((nint)i + 4L)), *(int*)((nint)i + 8L));
	}
}
