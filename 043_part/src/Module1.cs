/*
 * Static helpers for fixed-layout native structures, each read and written at fixed byte offsets
 * from a raw pointer. Growable arrays keep their element buffer at offset 4 and their element
 * count at offset 8, and the add, remove, element-access and serialize helpers all rely on that
 * layout. The archive helpers test bit 0 of the int at offset 24 of the archive: when it is clear
 * they write, and when it is set they read. On a read, the count is read first, the array is
 * resized, and only then is the raw element block streamed into the resized buffer. Other members
 * manage reference-counted string data, variants, XML node pointers, template and ACE records,
 * registry state and runtime startup flags.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Streams nCount 8-byte elements to or from the archive as raw bytes, in chunks; a short read
    /// raises an archive exception instead of returning partial data.
    /// </summary>
    internal static unsafe void SerializeCatStates(CArchive* archive, CSWActiveAppliedPath.CATState* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        // 268435455 is int.MaxValue / 8, so one chunk is at most 2147483640 bytes and the byte
        // count never overflows.
        const uint maxChunk = 268435455u;
        // Bit 0 clear means the archive is storing, so the loop writes; bit 0 set means it reads
        // into the caller's buffer.
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            // With nCount 300000000, the first pass moves 268435455 elements and the second moves
            // the remaining 31564545.
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 8u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Sets up an empty string holder by storing a null data pointer, so a later destruct has
    /// nothing to release.
    /// </summary>
    internal static unsafe _bstr_t* BstrConstruct(_bstr_t* bstr)
    {
        *(int*)bstr = 0;
        return bstr;
    }

    /// <summary>
    /// Releases one reference to the shared data block and nulls the holder, so destructing twice
    /// does nothing the second time.
    /// </summary>
    internal static unsafe void BstrDestruct(_bstr_t* bstr)
    {
        _bstr_t.Data_t* data = *(_bstr_t.Data_t**)bstr;
        if (data != null)
        {
            BstrDataRelease(data);
            *(int*)bstr = 0;
        }
    }

    /// <summary>
    /// The data block holds a wide-string pointer at 0, a narrow-buffer pointer at 4 and a
    /// reference count at 8; when the atomic decrement reaches zero, both buffers and the block are
    /// freed.
    /// </summary>
    internal static unsafe uint BstrDataRelease(_bstr_t.Data_t* data)
    {
        uint refCount = (uint)InterlockedDecrement((int*)((byte*)data + 8));
        if (refCount == 0u && data != null)
        {
            char* wide = *(char**)data;
            if (wide != null)
                SysFreeString(wide);
            sbyte* narrow = *(sbyte**)((byte*)data + 4);
            if (narrow != null)
                DeleteArray(narrow);
            @delete(data);
        }
        // Returns the count after the decrement, so 0 means this call freed the block.
        return refCount;
    }

    /// <summary>
    /// Initializes the variant to the empty state before first use, so a later clear has nothing to
    /// free.
    /// </summary>
    internal static unsafe _variant_t* VariantConstruct(_variant_t* variant)
    {
        VariantInit((tagVARIANT*)variant);
        return variant;
    }

    /// <summary>
    /// Deep-copies varSrc into the new variant; a failing HRESULT (negative value) is raised as a
    /// COM error instead of being returned.
    /// </summary>
    internal static unsafe _variant_t* VariantCopyConstruct(_variant_t* variant, _variant_t* varSrc)
    {
        int hr = VariantCopy((tagVARIANT*)variant, (tagVARIANT*)varSrc);
        if (hr < 0)
            _com_issue_error(hr);
        return variant;
    }

    /// <summary>
    /// Releases whatever the variant holds through VariantClear.
    /// </summary>
    internal static unsafe void VariantDestruct(_variant_t* variant)
    {
        VariantClear((tagVARIANT*)variant);
    }

    /// <summary>
    /// Appends pTemplate to the template array at offset 4 of the path, using that array's current
    /// count at offset 8 as the new index, so the array grows by one.
    /// </summary>
    internal static unsafe void AppliedPathAddTemplate(CSWActiveAppliedPath* path, CSWActiveAppliedTemplate* pTemplate)
    {
        AppliedTemplateArray* templates = (AppliedTemplateArray*)((byte*)path + 4);
        AppliedTemplateArraySetAtGrow(templates, *(int*)((byte*)templates + 8), pTemplate);
    }

    /// <summary>
    /// Creates an empty node pointer whose stored interface is null.
    /// </summary>
    internal static unsafe XmlNodePtr* XmlNodePtrConstruct(XmlNodePtr* nodePtr)
    {
        *(int*)nodePtr = 0;
        return nodePtr;
    }

    /// <summary>
    /// Constructing from a null literal: 0 gives an empty pointer, and any nonzero value raises a
    /// COM error after the field is cleared.
    /// </summary>
    internal static unsafe XmlNodePtr* XmlNodePtrConstruct(XmlNodePtr* nodePtr, int @null)
    {
        *(int*)nodePtr = 0;
        if (@null != 0)
            _com_issue_error(-2147467261);
        return nodePtr;
    }

    /// <summary>
    /// Returns the stored node interface; an empty pointer raises a COM error rather than handing
    /// back null.
    /// </summary>
    internal static unsafe MSXML2.IXMLDOMNode* XmlNodePtrGetInterface(XmlNodePtr* nodePtr)
    {
        MSXML2.IXMLDOMNode* node = *(MSXML2.IXMLDOMNode**)nodePtr;
        if (node == null)
            _com_issue_error(-2147467261);
        return node;
    }

    /// <summary>
    /// True when an interface is stored, that is, when the first int is nonzero.
    /// </summary>
    internal static unsafe bool XmlNodePtrIsValid(XmlNodePtr* nodePtr)
    {
        return *(int*)nodePtr != 0;
    }

    /// <summary>
    /// Removes nCount 4-byte entries starting at nIndex by moving the tail down over them and
    /// shrinking the count at offset 8; no memory is freed.
    /// </summary>
    internal static unsafe void AppliedTemplateArrayRemoveAt(AppliedTemplateArray* array, int nIndex, int nCount)
    {
        // nIndex + nCount can overflow, and the checks end >= nIndex and end >= nCount below
        // reject a wrapped sum.
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int size = *(int*)((byte*)array + 8);
            // Example: size 5, nIndex 1, nCount 2 gives end 3, so the 2 tail entries (8 bytes)
            // move from slot 3 to slot 1 and the size becomes 3.
            if (end <= size && end >= nIndex && end >= nCount)
            {
                // When the range reaches the end of the array, no entries follow it, so only the
                // count changes.
                int moveCount = size - end;
                if (moveCount != 0)
                {
                    uint bytes = (uint)(moveCount * 4);
                    byte* data = *(byte**)((byte*)array + 4);
                    MemMoveSecure(data + nIndex * 4, bytes, data + end * 4, bytes);
                }
                *(int*)((byte*)array + 8) -= nCount;
                return;
            }
        }
        // Reached for a negative argument or a range outside the array.
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Appends at the current count and returns that index; for example, a count of 4 puts the
    /// element at index 4.
    /// </summary>
    internal static unsafe int AppliedPathArrayAdd(AppliedPathArray* array, CSWActiveAppliedPath* newElement)
    {
        int index = *(int*)((byte*)array + 8);
        AppliedPathArraySetAtGrow(array, index, newElement);
        return index;
    }

    /// <summary>
    /// Same removal rules and tail move as the template array: 4-byte pointer entries, count at
    /// offset 8, overflow-checked end.
    /// </summary>
    internal static unsafe void AppliedPathArrayRemoveAt(AppliedPathArray* array, int nIndex, int nCount)
    {
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int size = *(int*)((byte*)array + 8);
            if (end <= size && end >= nIndex && end >= nCount)
            {
                int moveCount = size - end;
                if (moveCount != 0)
                {
                    uint bytes = (uint)(moveCount * 4);
                    byte* data = *(byte**)((byte*)array + 4);
                    MemMoveSecure(data + nIndex * 4, bytes, data + end * 4, bytes);
                }
                *(int*)((byte*)array + 8) -= nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// The count travels ahead of the elements; the element block is written or read only after the
    /// count is handled.
    /// </summary>
    internal static unsafe void AppliedPathArraySerialize(AppliedPathArray* array, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            ArchiveWriteCount(archive, (uint)(*(int*)((byte*)array + 8)));
        }
        else
        {
            uint count = ArchiveReadCount(archive);
            // Resizing before the element read makes the buffer at offset 4 hold exactly count
            // pointers for the raw read that follows.
            AppliedPathArraySetSize(array, (int)count, -1);
        }
        // Buffer and count are read after the resize, because SetSize may have replaced both.
        SerializeAppliedPaths(archive, *(CSWActiveAppliedPath***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    /// <summary>
    /// Streams nCount 4-byte pointer values as raw bytes, so the pointer values themselves go into
    /// the archive.
    /// </summary>
    internal static unsafe void SerializeAppliedPaths(CArchive* archive, CSWActiveAppliedPath** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        // 536870911 is int.MaxValue / 4, so each chunk is at most 2147483644 bytes.
        const uint maxChunk = 536870911u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 4u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Signals the event whose handle is stored at offset 4 and returns SetEvent's
    /// nonzero-on-success result.
    /// </summary>
    internal static unsafe int EventSet(CEvent* evt)
    {
        return SetEvent(*(void**)((byte*)evt + 4));
    }

    /// <summary>
    /// Stores a copy of strGUID in the string at offset 4 of the applied template.
    /// </summary>
    internal static unsafe void AppliedTemplateSetGuid(CSWActiveAppliedTemplate* appliedTemplate, char* strGUID)
    {
        StringAssign((ATL.StringW*)((byte*)appliedTemplate + 4), strGUID);
    }

    /// <summary>
    /// Clears the ACE string array at offset 8, starting at index 0.
    /// </summary>
    internal static unsafe void AppliedTemplateClearAces(CSWActiveAppliedTemplate* appliedTemplate)
    {
        StringArrayRemoveAt((CStringArray*)((byte*)appliedTemplate + 8), 0, -1);
    }

    /// <summary>
    /// Reads the ACE array's count: the array starts at offset 8 and its count sits 8 bytes in, at
    /// offset 16.
    /// </summary>
    internal static unsafe uint AppliedTemplateGetAceCount(CSWActiveAppliedTemplate* appliedTemplate)
    {
        return (uint)(*(int*)((byte*)appliedTemplate + 16));
    }

    /// <summary>
    /// Replaces the template name held in the string at offset 16.
    /// </summary>
    internal static unsafe void ActiveTemplateSetName(CSWActiveTemplate* activeTemplate, char* strName)
    {
        StringAssign((ATL.StringW*)((byte*)activeTemplate + 16), strName);
    }

    /// <summary>
    /// Appends sACE to the ACE string array at offset 20 unless AceCompare finds an equal entry, in
    /// which case it returns 183 and nothing changes.
    /// </summary>
    internal static unsafe int ActiveTemplateAddAce(CSWActiveTemplate* activeTemplate, char* sACE)
    {
        byte* aces = (byte*)activeTemplate + 20;
        // The bound read at offset 28 is the count of the ACE array, since the array starts at 20
        // and keeps its count 8 bytes in.
        for (int index = 0; index < *(int*)((byte*)activeTemplate + 28); index++)
        {
            if (index < 0 || index >= *(int*)(aces + 8))
            {
                AfxThrowInvalidArgException();
                break;
            }
            // A zero result from AceCompare means the entry matches, so the ACE is treated as a
            // duplicate.
            if (AceCompare((ATL.StringW*)(*(byte**)(aces + 4) + index * 4), sACE) == 0)
                return 183;
        }
        // Inserts at the current count, that is, at the end, and then zeroes the flag at offset 8
        // so the next ActiveTemplateGetMask reloads the template.
        StringArrayInsertAt((CStringArray*)aces, *(int*)(aces + 8), sACE);
        *(int*)((byte*)activeTemplate + 8) = 0;
        return 0;
    }

    /// <summary>
    /// Same count as the loop bound in ActiveTemplateAddAce.
    /// </summary>
    internal static unsafe uint ActiveTemplateGetAceCount(CSWActiveTemplate* activeTemplate)
    {
        return (uint)(*(int*)((byte*)activeTemplate + 28));
    }

    /// <summary>
    /// Stores strGUID at offset 12 and always returns 0.
    /// </summary>
    internal static unsafe int ActiveTemplateSetGuid(CSWActiveTemplate* activeTemplate, char* strGUID)
    {
        StringAssign((ATL.StringW*)((byte*)activeTemplate + 12), strGUID);
        return 0;
    }

    /// <summary>
    /// Loads the template first when the flag at offset 8 is zero; a negative load result yields a
    /// mask of 0, otherwise the int at offset 48 is returned.
    /// </summary>
    internal static unsafe uint ActiveTemplateGetMask(CSWActiveTemplate* activeTemplate)
    {
        if (*(int*)((byte*)activeTemplate + 8) == 0 && ActiveTemplateLoad(activeTemplate) < 0)
            return 0u;
        return (uint)(*(int*)((byte*)activeTemplate + 48));
    }

    /// <summary>
    /// Tears down the ACE wrapper through its dispatch-driver base.
    /// </summary>
    internal static unsafe void AcesDestruct(_CAces* aces)
    {
        DispatchDriverDestruct((COleDispatchDriver*)aces);
    }

    /// <summary>
    /// Replaces the description held in the string at offset 4.
    /// </summary>
    internal static unsafe void ActiveTemplateSetDescription(CSWActiveTemplate* activeTemplate, char* strDescription)
    {
        StringAssign((ATL.StringW*)((byte*)activeTemplate + 4), strDescription);
    }

    /// <summary>
    /// Compares str1 with the character buffer of str2; equal only when StringCompare returns 0.
    /// </summary>
    internal static unsafe bool StringEquals(ATL.StringW* str1, ATL.StringW* str2)
    {
        return StringCompare(str1, SimpleStringGetString((ATL.SimpleStringW*)str2)) == 0;
    }

    /// <summary>
    /// False only when str1 is exactly one character equal to ch2: "A" against 'A' gives false,
    /// while "AB" or "" against 'A' give true.
    /// </summary>
    internal static unsafe bool StringNotEqualsChar(ATL.StringW* str1, char ch2)
    {
        return !(SimpleStringGetLength((ATL.SimpleStringW*)str1) == 1 && SimpleStringGetAt((ATL.SimpleStringW*)str1, 0) == ch2);
    }

    /// <summary>
    /// Comparing with a null literal: any nonzero argument raises a COM error; otherwise the result
    /// is true when an interface is stored.
    /// </summary>
    internal static unsafe bool XmlNodePtrNotEqualsNull(XmlNodePtr* nodePtr, int @null)
    {
        if (@null != 0)
            _com_issue_error(-2147467261);
        return *(int*)nodePtr != 0;
    }

    /// <summary>
    /// Element count, kept at offset 8 as in the other arrays.
    /// </summary>
    internal static unsafe int ActiveTemplateArrayGetSize(ActiveTemplateArray* array)
    {
        return *(int*)((byte*)array + 8);
    }

    /// <summary>
    /// Empties the array by resizing it to zero.
    /// </summary>
    internal static unsafe void ActiveTemplateArrayRemoveAll(ActiveTemplateArray* array)
    {
        ActiveTemplateArraySetSize(array, 0, -1);
    }

    /// <summary>
    /// Appends at the current count and returns the index used.
    /// </summary>
    internal static unsafe int ActiveTemplateArrayAdd(ActiveTemplateArray* array, CSWActiveTemplate* newElement)
    {
        int index = *(int*)((byte*)array + 8);
        ActiveTemplateArraySetAtGrow(array, index, newElement);
        return index;
    }

    /// <summary>
    /// Returns the address of the slot at nIndex so the caller can replace the stored pointer; any
    /// index outside 0 to count - 1 throws.
    /// </summary>
    internal static unsafe CSWActiveTemplate** ActiveTemplateArrayElementAt(ActiveTemplateArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
            return (CSWActiveTemplate**)(*(byte**)((byte*)array + 4) + nIndex * 4);
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same overflow-checked removal and tail move as the other pointer arrays.
    /// </summary>
    internal static unsafe void ActiveTemplateArrayRemoveAt(ActiveTemplateArray* array, int nIndex, int nCount)
    {
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int size = *(int*)((byte*)array + 8);
            if (end <= size && end >= nIndex && end >= nCount)
            {
                int moveCount = size - end;
                if (moveCount != 0)
                {
                    uint bytes = (uint)(moveCount * 4);
                    byte* data = *(byte**)((byte*)array + 4);
                    MemMoveSecure(data + nIndex * 4, bytes, data + end * 4, bytes);
                }
                *(int*)((byte*)array + 8) -= nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Count first, then the raw pointer block, with a resize before reading, as in the
    /// applied-path array.
    /// </summary>
    internal static unsafe void ActiveTemplateArraySerialize(ActiveTemplateArray* array, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            ArchiveWriteCount(archive, (uint)(*(int*)((byte*)array + 8)));
        }
        else
        {
            uint count = ArchiveReadCount(archive);
            ActiveTemplateArraySetSize(array, (int)count, -1);
        }
        SerializeActiveTemplates(archive, *(CSWActiveTemplate***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    /// <summary>
    /// 4-byte pointer elements in chunks of at most int.MaxValue / 4 elements.
    /// </summary>
    internal static unsafe void SerializeActiveTemplates(CArchive* archive, CSWActiveTemplate** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 536870911u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 4u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Forwards to MessageBoxW and returns its result.
    /// </summary>
    internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }

    /// <summary>
    /// Runs the base-map teardown for the string map.
    /// </summary>
    internal static unsafe void StringMapDestruct(StringMap* map)
    {
        StringMapBaseDestruct((StringMapBase*)map);
    }

    /// <summary>
    /// Runs the base-map teardown for the pair map.
    /// </summary>
    internal static unsafe void PairMapDestruct(PairMap* map)
    {
        PairMapBaseDestruct((PairMapBase*)map);
    }

    /// <summary>
    /// Destroys the string stored at the start of the association.
    /// </summary>
    internal static unsafe void StringMapAssocDestruct(StringMapBase.CAssoc* assoc)
    {
        StringDestruct((ATL.StringW*)assoc);
    }

    /// <summary>
    /// Streams raw 4-byte integers with the same chunking as the pointer arrays.
    /// </summary>
    internal static unsafe void SerializeInts(CArchive* archive, int* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 536870911u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 4u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Streams nCount 16-byte items as raw bytes.
    /// </summary>
    internal static unsafe void SerializeGlobalItems(CArchive* archive, CSWADGlobalItem* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        // 134217727 is int.MaxValue / 16, so a chunk is at most 2147483632 bytes.
        const uint maxChunk = 134217727u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 16u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Destroys the pair stored in the association.
    /// </summary>
    internal static unsafe void PairMapAssocDestruct(PairMapBase.CAssoc* assoc)
    {
        PairMapPairDestruct((PairMapBase.CPair*)assoc);
    }

    /// <summary>
    /// Both pointers must be non-null, or an invalid-argument exception is thrown.
    /// </summary>
    internal static unsafe int CompareStringElements(ATL.StringW* pElement1, ATL.StringW* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
            AfxThrowInvalidArgException();
        // Returns 1 when the strings compare equal and 0 otherwise, which is the reverse of the
        // 0-means-equal convention of StringCompare.
        return StringCompare(pElement1, SimpleStringGetString((ATL.SimpleStringW*)pElement2)) == 0 ? 1 : 0;
    }

    /// <summary>
    /// Writes or reads the count, resizes on read, then streams the pointer block.
    /// </summary>
    internal static unsafe void PropertyPtrArraySerialize(PropertyPtrArray* array, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            ArchiveWriteCount(archive, (uint)(*(int*)((byte*)array + 8)));
        }
        else
        {
            uint count = ArchiveReadCount(archive);
            PropertyPtrArraySetSize(array, (int)count, -1);
        }
        SerializePropertyPtrs(archive, *(CSWIADsProperty***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    /// <summary>
    /// Same count-resize-stream sequence as the other arrays, for extended-right pointers.
    /// </summary>
    internal static unsafe void ExtendedRightPtrArraySerialize(ExtendedRightPtrArray* array, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            ArchiveWriteCount(archive, (uint)(*(int*)((byte*)array + 8)));
        }
        else
        {
            uint count = ArchiveReadCount(archive);
            ExtendedRightPtrArraySetSize(array, (int)count, -1);
        }
        SerializeExtendedRightPtrs(archive, *(CSWIADsExtendedRight***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    /// <summary>
    /// 4-byte pointer elements in chunks of at most int.MaxValue / 4 elements.
    /// </summary>
    internal static unsafe void SerializePropertyPtrs(CArchive* archive, CSWIADsProperty** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 536870911u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 4u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// 4-byte pointer elements in chunks of at most int.MaxValue / 4 elements.
    /// </summary>
    internal static unsafe void SerializeExtendedRightPtrs(CArchive* archive, CSWIADsExtendedRight** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 536870911u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 4u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Returns the address of the slot at nIndex; any index outside 0 to count - 1 throws.
    /// </summary>
    internal static unsafe CSWIADsClass** ClassPtrArrayElementAt(ClassPtrArray* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
            return (CSWIADsClass**)(*(byte**)((byte*)array + 4) + nIndex * 4);
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Count first, then the raw pointer block, resizing before a read.
    /// </summary>
    internal static unsafe void ClassPtrArraySerialize(ClassPtrArray* array, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            ArchiveWriteCount(archive, (uint)(*(int*)((byte*)array + 8)));
        }
        else
        {
            uint count = ArchiveReadCount(archive);
            ClassPtrArraySetSize(array, (int)count, -1);
        }
        SerializeClassPtrs(archive, *(CSWIADsClass***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    /// <summary>
    /// 4-byte pointer elements in chunks of at most int.MaxValue / 4 elements.
    /// </summary>
    internal static unsafe void SerializeClassPtrs(CArchive* archive, CSWIADsClass** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 536870911u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 4u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Unlike the pointer arrays, this buffer holds the 20-byte records themselves, so their raw
    /// bytes are archived.
    /// </summary>
    internal static unsafe void PropertyArraySerialize(PropertyArray* array, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            ArchiveWriteCount(archive, (uint)(*(int*)((byte*)array + 8)));
        }
        else
        {
            uint count = ArchiveReadCount(archive);
            PropertyArraySetSize(array, (int)count, -1);
        }
        // Buffer and count are read after the resize, because SetSize may have replaced both.
        SerializeProperties(archive, *(CSWIADsProperty**)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    /// <summary>
    /// Holds the 44-byte records inline and archives their raw bytes after the count.
    /// </summary>
    internal static unsafe void ExtendedRightArraySerialize(ExtendedRightArray* array, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            ArchiveWriteCount(archive, (uint)(*(int*)((byte*)array + 8)));
        }
        else
        {
            uint count = ArchiveReadCount(archive);
            ExtendedRightArraySetSize(array, (int)count, -1);
        }
        SerializeExtendedRights(archive, *(CSWIADsExtendedRight**)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    /// <summary>
    /// Streams nCount 20-byte records as raw bytes.
    /// </summary>
    internal static unsafe void SerializeProperties(CArchive* archive, CSWIADsProperty* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        // 107374182 is int.MaxValue / 20 rounded down, so a chunk is at most 2147483640 bytes.
        const uint maxChunk = 107374182u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 20u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Streams nCount 44-byte records as raw bytes.
    /// </summary>
    internal static unsafe void SerializeExtendedRights(CArchive* archive, CSWIADsExtendedRight* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        // 48806446 is int.MaxValue / 44 rounded down, so a chunk is at most 2147483624 bytes.
        const uint maxChunk = 48806446u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 44u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Fills the next 40-byte scope record and bumps the scope count at offset 28; only the type,
    /// scope and two filter fields are written.
    /// </summary>
    internal static unsafe void ObjectPickerAddScope(CSWObjectPicker* picker, uint flType, uint flScope, uint ulFFUpLevel, uint ulFFDownLevel, char* strDCName)
    {
        // Each record's base moves by 40 bytes per existing scope: with 2 scopes, writes start at
        // picker + 80, so its size field lands at picker + 140.
        byte* scope = (byte*)picker + *(int*)((byte*)picker + 28) * 40;
        *(int*)(scope + 60) = 40;
        *(int*)(scope + 64) = (int)flType;
        *(int*)(scope + 72) = (int)ulFFUpLevel;
        *(int*)(scope + 84) = (int)ulFFDownLevel;
        *(int*)(scope + 68) = (int)flScope;
        *(int*)((byte*)picker + 28) += 1;
    }

    /// <summary>
    /// Count first, then the raw pointer block, resizing before a read.
    /// </summary>
    internal static unsafe void SelectedItemArraySerialize(SelectedItemArray* array, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            ArchiveWriteCount(archive, (uint)(*(int*)((byte*)array + 8)));
        }
        else
        {
            uint count = ArchiveReadCount(archive);
            SelectedItemArraySetSize(array, (int)count, -1);
        }
        SerializeSelectedItems(archive, *(CSWObjectPicker.CSWSelectedItem***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    /// <summary>
    /// 4-byte pointer elements in chunks of at most int.MaxValue / 4 elements.
    /// </summary>
    internal static unsafe void SerializeSelectedItems(CArchive* archive, CSWObjectPicker.CSWSelectedItem** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        const uint maxChunk = 536870911u;
        bool storing = (*(int*)((byte*)archive + 24) & 1) == 0;
        uint remaining = (uint)nCount;
        byte* cursor = (byte*)pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < maxChunk ? remaining : maxChunk;
            uint bytes = chunk * 4u;
            if (storing)
            {
                ArchiveWrite(archive, cursor, bytes);
            }
            else if (ArchiveRead(archive, cursor, bytes) != bytes)
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Empties the string at offset 12, closes the key at offset 4 only when the int at offset 16
    /// is nonzero, then sets a fixed root handle and sets offset 8 to 1.
    /// </summary>
    internal static unsafe int RegistryReset(CSWRegistry* registry)
    {
        SimpleStringEmpty((ATL.SimpleStringW*)((byte*)registry + 12));
        if (*(int*)((byte*)registry + 16) != 0)
            RegCloseKey(*(HKEY__**)((byte*)registry + 4));
        *(int*)((byte*)registry + 4) = -2147483647;
        *(int*)((byte*)registry + 8) = 1;
        // Always reports success.
        return 1;
    }

    /// <summary>
    /// Accepts only four specific predefined root handle values; for any other value it returns 0
    /// and leaves the stored key unchanged.
    /// </summary>
    internal static unsafe int RegistrySetRootKey(CSWRegistry* registry, HKEY__* hRootKey)
    {
        int rootKey = (int)hRootKey;
        if (rootKey != int.MinValue && rootKey != -2147483647 && rootKey != -2147483646 && rootKey != -2147483645)
            return 0;
        *(HKEY__**)((byte*)registry + 4) = hRootKey;
        return 1;
    }

    /// <summary>
    /// Builds a new 12-byte data block with a null narrow buffer, a reference count of 1 and a copy
    /// of s made by SysAllocString.
    /// </summary>
    internal static unsafe _bstr_t* BstrConstruct(_bstr_t* bstr, char* s)
    {
        // The block layout matches what BstrDataRelease later frees.
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
        bool constructed = false;
        _bstr_t.Data_t* result = null;
        try
        {
            if (data != null)
            {
                *(int*)((byte*)data + 4) = 0;
                *(int*)((byte*)data + 8) = 1;
                char* copy = SysAllocString(s);
                *(char**)data = copy;
                // A null copy is an allocation failure only when s was non-null, because copying a
                // null s gives null anyway.
                if (copy == null && s != null)
                    _com_issue_error(-2147024882);
                result = data;
            }
            constructed = true;
        }
        finally
        {
            // If the allocation error raised inside the try escapes, the partly built block is
            // deleted so it does not leak.
            if (!constructed)
                @delete(data);
        }
        *(_bstr_t.Data_t**)bstr = result;
        // A failed block allocation leaves result null and raises an error here, after the holder
        // has been set to null.
        if (result == null)
            _com_issue_error(-2147024882);
        return bstr;
    }

    /// <summary>
    /// Deletes the object whose pointer is stored at the start of the owner.
    /// </summary>
    internal static unsafe void OwnedPointerDestruct(std.OwnedPointer* owner)
    {
        @delete(*(void**)owner);
    }

    /// <summary>
    /// Frees the block with delete; count is not used.
    /// </summary>
    internal static unsafe void ThreadEventAllocatorDeallocate(std.ThreadEventAllocator* allocator, tagTHREADEVENT* _Ptr, uint count)
    {
        @delete(_Ptr);
    }

    /// <summary>
    /// True outside DllMain (reason at its max value) or when the other reason is set; otherwise
    /// false only while the recorded reason is 0 or 1.
    /// </summary>
    internal static bool IsSafeForManagedCode()
    {
        if (__native_dllmain_reason == uint.MaxValue)
            return true;
        if (__native_vcclrit_reason != uint.MaxValue)
            return true;
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    /// <summary>
    /// Ignores the cookie and returns 0.
    /// </summary>
    internal static unsafe int CookieCallback(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when native startup is required and not yet done, or when managed startup is required,
    /// not yet done, and native startup is still uninitialized.
    /// </summary>
    internal static bool NeedsInitialization()
    {
        return (IsNativeStartupRequired() && !s_nativeStartupDone)
            || (IsManagedStartupRequired() && !s_managedStartupDone && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    /// <summary>
    /// Resets the static counters and the init flag that the startup logic reads.
    /// </summary>
    internal static void ResetInitCount() => s_initCount = 0;

    internal static void ResetTermCount() => s_termCount = 0;

    internal static void ClearInitFlag() => s_initFlag = false;
}
