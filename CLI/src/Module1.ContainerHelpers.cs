internal partial class Module1
{

    internal static unsafe void InitializeFirstGlobal()
    {
        afi = afq;
    }

    /// <summary>
    /// Returns its argument unchanged; every Identity overload here has this pass-through shape and
    /// none of them reads or writes the memory the pointer refers to.
    /// </summary>
    internal static unsafe std.bv* Identity(std.bv* value)
    {
        return value;
    }

    /// <summary>
    /// The iterator holds nothing but one address in its first 8 bytes; this reads that address and
    /// hands it back as a uint pointer, and Increment and NotEqual work on the same 8 bytes through
    /// a long cast.
    /// </summary>
    internal static unsafe uint* Dereference(std.br* iterator)
    {
        return (uint*)*(long*)iterator;
    }

    /// <summary>
    /// Only the stored addresses are compared, so two iterators whose elements hold equal values
    /// but sit at different addresses still count as unequal; the U1 attribute marshals the bool as
    /// a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.br* iterator, std.br* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Same address read as the std.br overload, returned as a pointer to an enumConductorFunction
    /// value.
    /// </summary>
    internal static unsafe Native.ElCircuit.enumConductorFunction* Dereference(std.bt* iterator)
    {
        return (Native.ElCircuit.enumConductorFunction*)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.bt* iterator, std.bt* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Adds 4 to the stored address in place and returns the same iterator, so the caller's
    /// iterator moves too; with uint elements that is one element per call, e.g. 0x1000 becomes
    /// 0x1004.
    /// </summary>
    internal static unsafe std.br* Increment(std.br* iterator)
    {
        *(long*)iterator = *(long*)iterator + 4L;
        return iterator;
    }

    /// <summary>
    /// Moves a std.bt iterator forward by the same 4 bytes as the std.br overload.
    /// </summary>
    internal static unsafe std.bt* Increment(std.bt* iterator)
    {
        *(long*)iterator = *(long*)iterator + 4L;
        return iterator;
    }

    /// <summary>
    /// Returns the byte length _mbclen reports for the multibyte character at _s1 under the current
    /// multibyte code page, so a double-byte lead byte yields 2 and a single-byte character yields
    /// 1.
    /// </summary>
    internal static unsafe ulong TCLEN(sbyte* _s1)
    {
        return _mbclen((byte*)_s1);
    }

    /// <summary>
    /// Trims trailing ' ' characters in place by writing a zero terminator where the last run of
    /// spaces begins; tabs and other whitespace are not treated as spaces.
    /// </summary>
    internal static unsafe void removeTrailingSpaces(sbyte* pszData)
    {
        // Start of the current run of spaces; null means the walk is not inside such a run.
        sbyte* trailStart = null;
        // _mbsinc steps over a whole multibyte character, so only the first byte of each character
        // is compared with a space and a trail byte is never taken as the start of a run.
        for (sbyte* current = pszData; *current != 0; current = (sbyte*)_mbsinc((byte*)current))
        {
            if (*current == (sbyte)' ')
            {
                // Only the first space of a run is recorded, so later spaces in the same run leave
                // the start where it is.
                if (trailStart == null)
                {
                    trailStart = current;
                }
            }
            else
            {
                // Any non-space ends the run, so inner spaces are never cut: in "a b" the run at
                // index 1 is dropped when 'b' is reached.
                trailStart = null;
            }
        }

        // Worked case: "ab  " leaves the run starting at index 2, so the terminator goes there and
        // the text becomes "ab"; a string of only spaces becomes empty, and an empty string or one
        // ending in a non-space is left as it was.
        if (trailStart != null)
        {
            *trailStart = 0;
        }
    }

    /// <summary>
    /// _Count is in chars, so it is doubled into a byte count for memmove, e.g. 5 chars move 10
    /// bytes; memmove allows the two ranges to overlap, and the destination it returns is passed
    /// back as a char pointer.
    /// </summary>
    internal static unsafe char* MoveChars(char* _First1, char* _First2, ulong _Count)
    {
        return (char*)memmove((void*)_First1, (void*)_First2, _Count * 2UL);
    }

    /// <summary>
    /// Keeps only the low 8 bits of the int, e.g. 0x141 becomes 0x41, and reads them as a signed
    /// byte.
    /// </summary>
    internal static unsafe sbyte ToChar(int* _Meta)
    {
        return (sbyte)(*_Meta);
    }

    /// <summary>
    /// The cast through byte puts the result in 0 to 255, so a negative sbyte such as -1 becomes
    /// 255 and can never equal the -1 that Eof returns.
    /// </summary>
    internal static unsafe int ToInt(sbyte* _Ch)
    {
        return (byte)(*_Ch);
    }

    /// <summary>
    /// Compares the two int values pointed to, not their addresses, unlike the iterator comparisons
    /// here, which compare stored addresses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Maps the end-of-file value -1 to 0 and passes every other int through unchanged, so the
    /// result never equals Eof.
    /// </summary>
    internal static unsafe int NotEof(int* _Meta)
    {
        int meta = *_Meta;
        int result;
        if (meta == -1)
        {
            result = 0;
        }
        else
        {
            result = meta;
        }

        return result;
    }

    /// <summary>
    /// This -1 is the value NotEof turns into 0 and the value ToInt can never produce.
    /// </summary>
    internal static int Eof()
    {
        return -1;
    }

    internal static unsafe void ReleaseFacet(std.locale.facet* facet)
    {
        lyr(facet);
    }

    /// <summary>
    /// Calls the ANSI DeleteFileA with the raw byte string; a nonzero return means the file was
    /// deleted and zero means the call failed.
    /// </summary>
    internal static unsafe int DeleteFile(sbyte* lpFileName)
    {
        return DeleteFileA(lpFileName);
    }

    /// <summary>
    /// _localtime64 returns a pointer to a tm buffer owned by the C runtime that a later call may
    /// overwrite, so fields should be copied out before calling again; a time it cannot convert
    /// yields null.
    /// </summary>
    internal static unsafe tm* LocalTime(long* _Time)
    {
        return _localtime64(_Time);
    }

    /// <summary>
    /// _time64 returns the current time in seconds and, when _Time is not null, also stores that
    /// value there.
    /// </summary>
    internal static unsafe long CurrentTime(long* _Time)
    {
        return _time64(_Time);
    }

    internal static unsafe void InitializeSecondGlobal()
    {
        avu = bfw;
    }

    internal static unsafe std.bw* AssignString(std.bw* target, std.bw* _Right)
    {
        return kpa(target, _Right);
    }

    /// <summary>
    /// Passes start 0 and the largest ulong as the count to Assign, so the requested range begins
    /// at the first character and sets no length limit of its own.
    /// </summary>
    internal static unsafe std.bw* AssignRange(std.bw* target, std.bw* _Right)
    {
        return Assign(target, _Right, 0UL, ulong.MaxValue);
    }

    internal static unsafe std.bx* AssignString(std.bx* target, std.bx* _Right)
    {
        return Assign(target, _Right);
    }

    internal static unsafe std.bx* AssignRange(std.bx* target, std.bx* _Right)
    {
        // Same range as the std.bw overload, applied through Assign.
        return Assign(target, _Right, 0UL, ulong.MaxValue);
    }

    /// <summary>
    /// Reinterprets the node address as a pointer to the node's first field, so the next-node link
    /// is taken from offset 0; nothing is loaded here and the caller dereferences the result.
    /// </summary>
    internal static unsafe std.fo._Node** NextNode(std.fo._Node* _Pnode)
    {
        return (std.fo._Node**)_Pnode;
    }

    /// <summary>
    /// Copies the container's first 8 bytes, its leading stored address, into result and returns
    /// result for chaining; the container is not checked for emptiness, so the iterator simply
    /// carries whatever that field holds.
    /// </summary>
    internal static unsafe std.eh* Begin(std.hm* container, std.eh* result)
    {
        *(long*)result = *(long*)container;
        return result;
    }

    internal static unsafe std.fs* Identity(std.fs* value)
    {
        return value;
    }

    internal static unsafe std.ej* Begin(std.hl* container, std.ej* result)
    {
        *(long*)result = *(long*)container;
        return result;
    }

    internal static unsafe std.fv* Identity(std.fv* value)
    {
        return value;
    }

    internal static unsafe std.fx* Identity(std.fx* value)
    {
        return value;
    }

    internal static unsafe std.fz* Identity(std.fz* value)
    {
        return value;
    }

    internal static unsafe std.gb* Identity(std.gb* value)
    {
        return value;
    }

    internal static unsafe std.ep* Begin(std.gp* container, std.ep* result)
    {
        *(long*)result = *(long*)container;
        return result;
    }

    internal static unsafe std.gd* Identity(std.gd* value)
    {
        return value;
    }

    /// <summary>
    /// Leaves the whole teardown to Destruct; the container pointer itself is not freed by this
    /// method.
    /// </summary>
    internal static unsafe void Release(std.gk* container)
    {
        Destruct(container);
    }

    /// <summary>
    /// This and the next Begin read the same first field of std.gk, one yielding std.er and the
    /// other std.eq; both of those iterators then step 40 bytes per Increment.
    /// </summary>
    internal static unsafe std.er* Begin(std.gk* container, std.er* result)
    {
        *(long*)result = *(long*)container;
        return result;
    }

    internal static unsafe std.eq* Begin(std.gk* container, std.eq* result)
    {
        *(long*)result = *(long*)container;
        return result;
    }

    internal static unsafe std.gf* Identity(std.gf* value)
    {
        return value;
    }

    internal static unsafe void Release(std.ic* container)
    {
        Destruct(container);
    }

    internal static unsafe std.et* Begin(std.ic* container, std.et* result)
    {
        *(long*)result = *(long*)container;
        return result;
    }

    internal static unsafe std.gh* Identity(std.gh* value)
    {
        return value;
    }

    internal static unsafe void Release(std.ie* container)
    {
        Destruct(container);
    }

    internal static unsafe std.ev* Begin(std.ie* container, std.ev* result)
    {
        *(long*)result = *(long*)container;
        return result;
    }

    internal static unsafe std.gj* Identity(std.gj* value)
    {
        return value;
    }

    internal static unsafe std.gm* Identity(std.gm* value)
    {
        return value;
    }

    internal static unsafe std.go* Identity(std.go* value)
    {
        return value;
    }

    internal static unsafe std.gr* Identity(std.gr* value)
    {
        return value;
    }

    internal static unsafe std.gt* Identity(std.gt* value)
    {
        return value;
    }

    internal static unsafe std.gv* Identity(std.gv* value)
    {
        return value;
    }

    internal static unsafe std.gx* Identity(std.gx* value)
    {
        return value;
    }

    internal static unsafe std.gz* Identity(std.gz* value)
    {
        return value;
    }

    internal static unsafe std.hb* Identity(std.hb* value)
    {
        return value;
    }

    internal static unsafe std.hd* Identity(std.hd* value)
    {
        return value;
    }

    internal static unsafe std.hg* Identity(std.hg* value)
    {
        return value;
    }

    internal static unsafe std.hi* Identity(std.hi* value)
    {
        return value;
    }

    internal static unsafe std.hk* Identity(std.hk* value)
    {
        return value;
    }

    internal static unsafe Native.IfcRootInstance** Dereference(std.eh* iterator)
    {
        return (Native.IfcRootInstance**)*(long*)iterator;
    }

    /// <summary>
    /// Steps 8 bytes, one pointer-sized slot, matching the IfcRootInstance** element that
    /// Dereference(std.eh*) returns.
    /// </summary>
    internal static unsafe std.eh* Increment(std.eh* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    internal static unsafe Native.IfcRootInstance** Dereference(std.eg* iterator)
    {
        return (Native.IfcRootInstance**)*(long*)iterator;
    }

    internal static unsafe std.eg* Increment(std.eg* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.eg* iterator, std.eg* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe Native.IfcRootEntity** Dereference(std.ej* iterator)
    {
        return (Native.IfcRootEntity**)*(long*)iterator;
    }

    internal static unsafe std.ej* Increment(std.ej* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ei* iterator, std.ei* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// The iterator holds a node address and the stored value sits 24 bytes past the node's start,
    /// so a node at 0x2000 yields 0x2018; every NodeValue overload here uses this same offset.
    /// </summary>
    internal static unsafe Native.IfcBaseGeometricItem** NodeValue(std.fc* iterator)
    {
        return (Native.IfcBaseGeometricItem**)(*(long*)iterator + 24L);
    }

    internal static unsafe Native.IfcBaseOpenShell** NodeValue(std.fg* iterator)
    {
        return (Native.IfcBaseOpenShell**)(*(long*)iterator + 24L);
    }

    internal static unsafe Native.IfcBaseAxis2Placement** NodeValue(std.fd* iterator)
    {
        return (Native.IfcBaseAxis2Placement**)(*(long*)iterator + 24L);
    }

    internal static unsafe Native.IfcBasePolyline** NodeValue(std.fh* iterator)
    {
        return (Native.IfcBasePolyline**)(*(long*)iterator + 24L);
    }

    internal static unsafe Native.IfcBaseFace** NodeValue(std.fj* iterator)
    {
        return (Native.IfcBaseFace**)(*(long*)iterator + 24L);
    }

    internal static unsafe Native.IfcBaseFaceOuterBound** NodeValue(std.fk* iterator)
    {
        return (Native.IfcBaseFaceOuterBound**)(*(long*)iterator + 24L);
    }

    internal static unsafe Native.IfcBasePolyloop** NodeValue(std.fi* iterator)
    {
        return (Native.IfcBasePolyloop**)(*(long*)iterator + 24L);
    }

    internal static unsafe Native.IfcBaseCartesianTransformationOperator3D** NodeValue(std.fe* iterator)
    {
        return (Native.IfcBaseCartesianTransformationOperator3D**)(*(long*)iterator + 24L);
    }

    internal static unsafe Native.IfcBaseCartesianTransformationOperator3DnonUniform** NodeValue(std.ff* iterator)
    {
        return (Native.IfcBaseCartesianTransformationOperator3DnonUniform**)(*(long*)iterator + 24L);
    }

    internal static unsafe std.hw* NodeValue(std.ee* iterator)
    {
        return (std.hw*)(*(long*)iterator + 24L);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ed* iterator, std.ed* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Clears the stored address to zero in place, so a following Dereference(std.el*) returns
    /// null.
    /// </summary>
    internal static unsafe std.el* Reset(std.el* iterator)
    {
        *(long*)iterator = 0L;
        return iterator;
    }

    internal static unsafe Native.IFC_PartInstType* Dereference(std.el* iterator)
    {
        return (Native.IFC_PartInstType*)*(long*)iterator;
    }

    /// <summary>
    /// Address equality for std.ek; NotEqual(std.ek*) further down is its exact negation.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.ek* iterator, std.ek* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }

    /// <summary>
    /// allocator and count are not read; the whole block is passed to delete in one call, and every
    /// Deallocate overload here uses this same form.
    /// </summary>
    internal static unsafe void Deallocate(std.hy* allocator, std.fo._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void Deallocate(std.fv* allocator, Native.IfcRootEntity** _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void Deallocate(std.gf* allocator, Native.Point* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe Native.IfcRootEntity** Dereference(std.ei* iterator)
    {
        return (Native.IfcRootEntity**)*(long*)iterator;
    }

    internal static unsafe std.ei* Increment(std.ei* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    /// <summary>
    /// Subtracts the stored addresses and shifts right by 3, turning a byte gap into a count of
    /// 8-byte slots: 0x1030 minus 0x1000 is 48 bytes, giving 6. The order matters, since iterator
    /// before _Right gives a negative count.
    /// </summary>
    internal static unsafe long Distance(std.ei* iterator, std.ei* _Right)
    {
        return (*(long*)iterator - *(long*)_Right) >> 3;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ek* iterator, std.ek* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe std.bw* Dereference(std.iq* iterator)
    {
        return (std.bw*)*(long*)iterator;
    }

    internal static unsafe sbyte* Dereference(std.fl* iterator)
    {
        return (sbyte*)*(long*)iterator;
    }

    internal static unsafe int* Dereference(std.em* iterator)
    {
        return (int*)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.em* iterator, std.em* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe sbyte** Dereference(std.eo* iterator)
    {
        return (sbyte**)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.eo* iterator, std.eo* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe Native.Point* Dereference(std.eq* iterator)
    {
        return (Native.Point*)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.eq* iterator, std.eq* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe Native.Point* Dereference(std.er* iterator)
    {
        return (Native.Point*)*(long*)iterator;
    }

    /// <summary>
    /// Steps 40 bytes per call over the Native.Point elements Dereference(std.er*) returns;
    /// Begin(std.gk*, std.er*) supplies the starting address.
    /// </summary>
    internal static unsafe std.er* Increment(std.er* iterator)
    {
        *(long*)iterator = *(long*)iterator + 40L;
        return iterator;
    }

    internal static unsafe std.gk* Dereference(std.es* iterator)
    {
        return (std.gk*)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.es* iterator, std.es* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe std.gk* Dereference(std.et* iterator)
    {
        return (std.gk*)*(long*)iterator;
    }

    /// <summary>
    /// Advances 32 bytes per call; Dereference(std.et*) reads each position as a std.gk, and
    /// Begin(std.ic*, std.et*) supplies the start.
    /// </summary>
    internal static unsafe std.et* Increment(std.et* iterator)
    {
        *(long*)iterator = *(long*)iterator + 32L;
        return iterator;
    }

    internal static unsafe Native.SimplifiedSpaceBoundary* Dereference(std.eu* iterator)
    {
        return (Native.SimplifiedSpaceBoundary*)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.eu* iterator, std.eu* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe Native.SimplifiedSpaceBoundary* Dereference(std.ev* iterator)
    {
        return (Native.SimplifiedSpaceBoundary*)*(long*)iterator;
    }

    /// <summary>
    /// Advances 264 bytes per call over the SimplifiedSpaceBoundary elements Dereference(std.ev*)
    /// returns; Begin(std.ie*, std.ev*) supplies the start.
    /// </summary>
    internal static unsafe std.ev* Increment(std.ev* iterator)
    {
        *(long*)iterator = *(long*)iterator + 264L;
        return iterator;
    }

    internal static unsafe Native.Clipping** Dereference(std.ew* iterator)
    {
        return (Native.Clipping**)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ew* iterator, std.ew* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe Native.Clipping** Dereference(std.ex* iterator)
    {
        return (Native.Clipping**)*(long*)iterator;
    }

    internal static unsafe sbyte** Dereference(std.ey* iterator)
    {
        return (sbyte**)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ey* iterator, std.ey* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    internal static unsafe sbyte** Dereference(std.ez* iterator)
    {
        return (sbyte**)*(long*)iterator;
    }

    internal static unsafe Native.IfcBaseGeometricRepresentationSubContext** Dereference(std.fa* iterator)
    {
        return (Native.IfcBaseGeometricRepresentationSubContext**)*(long*)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.fa* iterator, std.fa* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Same offset-0 link view as the std.fo node overload; each _Node type from here on pairs with
    /// a Deallocate that frees its block through delete.
    /// </summary>
    internal static unsafe std.iu._Node** NextNode(std.iu._Node* _Pnode)
    {
        return (std.iu._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.jx* allocator, std.iu._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.iw._Node** NextNode(std.iw._Node* _Pnode)
    {
        return (std.iw._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.jz* allocator, std.iw._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.iy._Node** NextNode(std.iy._Node* _Pnode)
    {
        return (std.iy._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kb* allocator, std.iy._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ja._Node** NextNode(std.ja._Node* _Pnode)
    {
        return (std.ja._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kd* allocator, std.ja._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.jc._Node** NextNode(std.jc._Node* _Pnode)
    {
        return (std.jc._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kf* allocator, std.jc._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.je._Node** NextNode(std.je._Node* _Pnode)
    {
        return (std.je._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kh* allocator, std.je._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.jg._Node** NextNode(std.jg._Node* _Pnode)
    {
        return (std.jg._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kj* allocator, std.jg._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ji._Node** NextNode(std.ji._Node* _Pnode)
    {
        return (std.ji._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kl* allocator, std.ji._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.jk._Node** NextNode(std.jk._Node* _Pnode)
    {
        return (std.jk._Node**)_Pnode;
    }

    internal static unsafe void Deallocate(std.kn* allocator, std.jk._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe sbyte* Dereference(std.ec* iterator)
    {
        return (sbyte*)*(long*)iterator;
    }

    /// <summary>
    /// Each Increment from here on moves the stored address in place by a fixed byte stride, 4, 8,
    /// 40, 32, 264 or 8, the same stride used by the overload for the matching element type above.
    /// </summary>
    internal static unsafe std.em* Increment(std.em* iterator)
    {
        *(long*)iterator = *(long*)iterator + 4L;
        return iterator;
    }

    internal static unsafe std.eo* Increment(std.eo* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    internal static unsafe std.eq* Increment(std.eq* iterator)
    {
        *(long*)iterator = *(long*)iterator + 40L;
        return iterator;
    }

    internal static unsafe std.es* Increment(std.es* iterator)
    {
        *(long*)iterator = *(long*)iterator + 32L;
        return iterator;
    }

    internal static unsafe std.eu* Increment(std.eu* iterator)
    {
        *(long*)iterator = *(long*)iterator + 264L;
        return iterator;
    }

    internal static unsafe std.ew* Increment(std.ew* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    internal static unsafe std.ey* Increment(std.ey* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    internal static unsafe std.fa* Increment(std.fa* iterator)
    {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }

    internal static unsafe void Deallocate(std.kr* allocator, std.bw* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The outcome is written into result, and that same pointer is returned, so the caller can
    /// chain on it. _Buynode runs first and builds the node for _Val, which goes to _Linsert
    /// together with false.
    /// </summary>
    internal static unsafe std.ks* Insert(std.ig* set, std.ks* result, Native.P21CartesianPoint** _Val)
    {
        _Linsert(set, result, _Buynode((std.iv*)set, _Val), false);
        return result;
    }

    /// <summary>
    /// Same build-then-link order as the overload above; the set is cast to std.jd only so _Buynode
    /// can build the node, while _Linsert receives the original std.ik pointer.
    /// </summary>
    internal static unsafe std.kt* Insert(std.ik* set, std.kt* result, Native.P21OpenShell** _Val)
    {
        _Linsert(set, result, _Buynode((std.jd*)set, _Val), false);
        return result;
    }

    /// <summary>
    /// This and the next overload both insert into a std.ih set and build nodes through std.ix, so
    /// 2D and 3D placements land in one container; likewise P21Direction below shares std.ig with
    /// P21CartesianPoint.
    /// </summary>
    internal static unsafe std.ku* Insert(std.ih* set, std.ku* result, Native.P21Axis2Placement3D** _Val)
    {
        _Linsert(set, result, _Buynode((std.ix*)set, _Val), false);
        return result;
    }

    internal static unsafe std.ku* Insert(std.ih* set, std.ku* result, Native.P21Axis2Placement2D** _Val)
    {
        _Linsert(set, result, _Buynode((std.ix*)set, _Val), false);
        return result;
    }

    internal static unsafe std.kv* Insert(std.il* set, std.kv* result, Native.P21Polyline** _Val)
    {
        _Linsert(set, result, _Buynode((std.jf*)set, _Val), false);
        return result;
    }

    internal static unsafe std.kw* Insert(std.io* set, std.kw* result, Native.P21Face** _Val)
    {
        _Linsert(set, result, _Buynode((std.jj*)set, _Val), false);
        return result;
    }

    internal static unsafe std.kx* Insert(std.ip* set, std.kx* result, Native.P21FaceOuterBound** _Val)
    {
        _Linsert(set, result, _Buynode((std.jl*)set, _Val), false);
        return result;
    }

    internal static unsafe std.ky* Insert(std.im* set, std.ky* result, Native.P21Polyloop** _Val)
    {
        _Linsert(set, result, _Buynode((std.jh*)set, _Val), false);
        return result;
    }

    internal static unsafe std.kz* Insert(std.ii* set, std.kz* result, Native.P21CartesianTransformationOperator3D** _Val)
    {
        _Linsert(set, result, _Buynode((std.iz*)set, _Val), false);
        return result;
    }

    internal static unsafe std.la* Insert(std.ij* set, std.la* result, Native.P21CartesianTransformationOperator3DnonUniform** _Val)
    {
        _Linsert(set, result, _Buynode((std.jb*)set, _Val), false);
        return result;
    }

    internal static unsafe std.ks* Insert(std.ig* set, std.ks* result, Native.P21Direction** _Val)
    {
        _Linsert(set, result, _Buynode((std.iv*)set, _Val), false);
        return result;
    }

    /// <summary>
    /// Inserts a std.lb value in the same _Buynode then _Linsert order, using std.fp as the
    /// node-building view of the std.fq set.
    /// </summary>
    internal static unsafe std.hx* Insert(std.fq* set, std.hx* result, std.lb* _Val)
    {
        _Linsert(set, result, _Buynode((std.fp*)set, _Val), false);
        return result;
    }

    /// <summary>
    /// Copies one 8-byte pointer value from _Src into the slot at _Pdest; when _Pdest is null
    /// nothing happens and _Src is not read, and _Alval is never used.
    /// </summary>
    internal static unsafe void Construct(std.fv* _Alval, Native.IfcRootEntity** _Pdest, Native.IfcRootEntity** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    internal static unsafe void Construct(std.gd* _Alval, sbyte** _Pdest, sbyte** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    /// <summary>
    /// Copies through CopyConstruct only when _Pdest is not null.
    /// </summary>
    internal static unsafe void Construct(std.gf* _Alval, Native.Point* _Pdest, Native.Point* _Src)
    {
        if (_Pdest != null)
        {
            CopyConstruct(_Pdest, _Src);
        }
    }

    /// <summary>
    /// Calls the same CopyConstruct as Construct, so a move and a copy take the same path.
    /// </summary>
    internal static unsafe void MoveConstruct(std.gf* _Alval, Native.Point* _Pdest, Native.Point* _Src)
    {
        if (_Pdest != null)
        {
            CopyConstruct(_Pdest, _Src);
        }
    }

    /// <summary>
    /// Unlike the pointer overloads, which copy 8 bytes directly, std.gk elements go through
    /// CopyConstruct, again only when _Pdest is not null.
    /// </summary>
    internal static unsafe void Construct(std.gh* _Alval, std.gk* _Pdest, std.gk* _Src)
    {
        if (_Pdest != null)
        {
            CopyConstruct(_Pdest, _Src);
        }
    }

    /// <summary>
    /// Hands the element to ReleaseBlock with a zero second argument; _Alval is not used and the
    /// storage at _Pdest is not freed by this method.
    /// </summary>
    internal static unsafe void Destroy(std.gh* _Alval, std.gk* _Pdest)
    {
        ReleaseBlock(_Pdest, 0u);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ec* iterator, std.ec* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ko* iterator, std.ko* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Ignores its argument and always returns null.
    /// </summary>
    internal static unsafe Native.IfcRootInstance** NullIterator(Native.IfcRootInstance** value)
    {
        return null;
    }

    internal static unsafe Native.IfcRootInstance** Identity(Native.IfcRootInstance** _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Steps one byte per call, matching the sbyte elements Dereference(std.ec*) returns.
    /// </summary>
    internal static unsafe std.ec* Increment(std.ec* iterator)
    {
        *(long*)iterator = *(long*)iterator + 1L;
        return iterator;
    }

    internal static unsafe char* Dereference(std.ko* iterator)
    {
        return (char*)*(long*)iterator;
    }

    /// <summary>
    /// Steps 2 bytes, the size of one char, matching the char pointer Dereference(std.ko*) returns.
    /// </summary>
    internal static unsafe std.ko* Increment(std.ko* iterator)
    {
        *(long*)iterator = *(long*)iterator + 2L;
        return iterator;
    }

    /// <summary>
    /// The P21 pointer is stored into the IfcBase slot as raw bits through long, so the slot
    /// receives exactly the address held in _Src; every Construct overload below keeps this
    /// null-guarded copy.
    /// </summary>
    internal static unsafe void Construct(std.gt* _Alval, Native.IfcBaseGeometricItem** _Pdest, Native.P21CartesianPoint** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    internal static unsafe void Construct(std.hb* _Alval, Native.IfcBaseOpenShell** _Pdest, Native.P21OpenShell** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    /// <summary>
    /// This and the next overload write into the same IfcBaseAxis2Placement slot type, matching the
    /// single std.ih set both placement kinds are inserted into.
    /// </summary>
    internal static unsafe void Construct(std.gv* _Alval, Native.IfcBaseAxis2Placement** _Pdest, Native.P21Axis2Placement3D** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    internal static unsafe void Construct(std.gv* _Alval, Native.IfcBaseAxis2Placement** _Pdest, Native.P21Axis2Placement2D** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    internal static unsafe void Construct(std.hd* _Alval, Native.IfcBasePolyline** _Pdest, Native.P21Polyline** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    internal static unsafe void Construct(std.hi* _Alval, Native.IfcBaseFace** _Pdest, Native.P21Face** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    internal static unsafe void Construct(std.hk* _Alval, Native.IfcBaseFaceOuterBound** _Pdest, Native.P21FaceOuterBound** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    internal static unsafe void Construct(std.hg* _Alval, Native.IfcBasePolyloop** _Pdest, Native.P21Polyloop** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }

    /// <summary>
    /// Same null-guarded raw 8-byte copy for the 3D transformation operator slot; a null _Pdest
    /// leaves _Src unread.
    /// </summary>
    internal static unsafe void Construct(std.gx* _Alval, Native.IfcBaseCartesianTransformationOperator3D** _Pdest, Native.P21CartesianTransformationOperator3D** _Src)
    {
        if (_Pdest != null)
        {
            *(long*)_Pdest = *(long*)_Src;
        }
    }
}
