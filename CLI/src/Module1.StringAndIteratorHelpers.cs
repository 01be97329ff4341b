/*
 * Low-level native helpers for the rest of Module1: iterator operations, typed allocators, thin
 * wrappers over CRT string and time functions, and in-place trimming of null-terminated byte
 * strings. Every iterator or node handle here is handled as one 64-bit address stored at its
 * start. Begin and ConstructIterator write that address, and Dereference, Increment, NodeValue,
 * Equal and NotEqual read or change it directly. The allocators turn an element count into a byte
 * count for new and call _Xbad_alloc when the count is above their bound or new gives null. The
 * string overloads measure a null-terminated argument, then forward it with an explicit length to
 * overloads that take a count.
 */
using System;

internal partial class Module1
{

	internal static unsafe void AssignFirstGlobal()
	{
		afi = afp;
	}

	/// <summary>
	/// Identity and PassThrough overloads, here and below, return their argument unchanged.
	/// </summary>
	internal static unsafe std.bv* PassThrough(std.bv* a)
	{
		return a;
	}

	/// <summary>
	/// The iterator's only field is the element address, so reading it as a uint** yields a pointer
	/// to the current element, not the element's value.
	/// </summary>
	internal static unsafe uint* Dereference(std.vector_uint_const_iterator* a)
	{
		return *(uint**)a;
	}

	internal static unsafe Native.ElCircuit.enumConductorFunction* Dereference(std.vector_enumConductorFunction_const_iterator* a)
	{
		return *(Native.ElCircuit.enumConductorFunction**)a;
	}

	/// <summary>
	/// Returns true when the two stored pointers differ, which is the inverse of the Equal-style
	/// comparisons below.
	/// </summary>
	internal static unsafe bool NotEqual(std.vector_uint_const_iterator* a, std.vector_uint_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe bool NotEqual(std.vector_enumConductorFunction_const_iterator* a, std.vector_enumConductorFunction_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	/// <summary>
	/// Adds 4 bytes, the size of one uint, so the iterator moves to the next element. For example,
	/// a stored address ending in 0x10 becomes one ending in 0x14.
	/// </summary>
	internal static unsafe std.vector_uint_const_iterator* Increment(std.vector_uint_const_iterator* a)
	{
		*(long*)a = *(long*)a + 4L;
		return a;
	}

	/// <summary>
	/// Steps by the same 4 bytes as the uint iterator, so this code treats each enum element as 4
	/// bytes wide.
	/// </summary>
	internal static unsafe std.vector_enumConductorFunction_const_iterator* Increment(std.vector_enumConductorFunction_const_iterator* a)
	{
		*(long*)a = *(long*)a + 4L;
		return a;
	}

	/// <summary>
	/// _mbsinc advances by one character of the current multibyte code page, which may be one or
	/// two bytes, rather than by one byte.
	/// </summary>
	internal static unsafe sbyte* TCSINC(sbyte* _s1)
	{
		return (sbyte*)_mbsinc((byte*)_s1);
	}

	/// <summary>
	/// _mbsstr treats both arguments as multibyte strings and returns the first match of _s2 within
	/// _s1, or null when there is none.
	/// </summary>
	internal static unsafe sbyte* TCSSTR(sbyte* _s1, sbyte* _s2)
	{
		return (sbyte*)_mbsstr((byte*)_s1, (byte*)_s2);
	}

	/// <summary>
	/// Scans the whole string once and remembers where the trailing run of ch begins, then cuts the
	/// string there by writing a zero. The string is changed in place, and an empty string is left
	/// untouched.
	/// </summary>
	internal static unsafe void removeTrailingChar(sbyte ch, sbyte* pszData, bool firstOneOnly)
	{
		sbyte* ptr2 = null;
		sbyte* ptr = pszData;
		sbyte c = *pszData;
		if (c != 0)
		{
			do
			{
				if (c == ch)
				{
					// ptr2 marks where truncation would start. With firstOneOnly false it stays on
					// the first character of the current run. With it true it moves to every
					// match, so it ends on the run's last character.
					if (ptr2 == null || firstOneOnly)
					{
						ptr2 = ptr;
					}
				}
				else
				{
					// Any other character ends the run, so a run of ch that is followed by more
					// text is never cut.
					ptr2 = null;
				}
				// Stepping by _mbsinc keeps the trail byte of a double-byte character from being
				// compared with ch.
				ptr = (sbyte*)_mbsinc((byte*)ptr);
				c = *ptr;
			}
			while (c != 0);
			// Worked example with ch a space on "ab  ": with firstOneOnly false, ptr2 is index 2
			// and the result is "ab". With true, ptr2 is index 3 and the result is "ab ".
			if (ptr2 != null)
			{
				*ptr2 = 0;
			}
		}
	}

	/// <summary>
	/// Finds the end of the leading run of ch and shifts the rest of the string, with its
	/// terminator, to the front. Nothing changes unless the first character is ch.
	/// </summary>
	internal static unsafe void removeLeadingChar(sbyte ch, sbyte* pszData, bool firstOneOnly)
	{
		sbyte* ptr = pszData;
		if (*pszData == ch)
		{
			do
			{
				// The do loop always skips at least one character because the first one already
				// matched. With firstOneOnly true it stops after that one.
				ptr = (sbyte*)_mbsinc((byte*)ptr);
			}
			while (!firstOneOnly && *ptr == ch);
			if (ptr != pszData)
			{
				// The byte count includes the terminator, and memmove is used because source and
				// destination overlap. For example, on "  ab" with firstOneOnly false, ptr stops
				// at 'a' and 3 bytes, "ab" and its zero, move to the front.
				memmove(pszData, ptr, strlen(ptr) + 1UL);
			}
		}
	}

	/// <summary>
	/// Only character 32 is removed, not tabs or other whitespace. The leading pass runs first, so
	/// a string of only spaces has its terminator moved to the front and becomes empty before the
	/// trailing pass.
	/// </summary>
	internal static unsafe void removeSpaces(sbyte* pszData)
	{
		Module1.removeLeadingChar((sbyte)32, pszData, false);
		Module1.removeTrailingChar((sbyte)32, pszData, false);
	}

	internal static unsafe sbyte* strchr(sbyte* _Str, int _Ch)
	{
		return CrtStrchr(_Str, _Ch);
	}

	internal static unsafe sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
	{
		return CrtStrstr(_Str, _SubStr);
	}

	/// <summary>
	/// Truncates to the low 8 bits. For example, 0x141 becomes 0x41.
	/// </summary>
	internal static unsafe sbyte to_char_type(int* _Meta)
	{
		return (sbyte)(*_Meta);
	}

	/// <summary>
	/// Widening through byte keeps the result non-negative. An sbyte of -1 becomes 255, so no
	/// character converts to the -1 returned by eof.
	/// </summary>
	internal static unsafe int to_int_type(sbyte* _Ch)
	{
		return (byte)(*_Ch);
	}

	internal static unsafe bool eq_int_type(int* _Left, int* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Any value other than -1 comes back unchanged. For example, 65 stays 65.
	/// </summary>
	internal static unsafe int not_eof(int* _Meta)
	{
		int num = *_Meta;
		int result;
		if (num == -1)
		{
			result = 0;
		}
		else
		{
			result = num;
		}
		return result;
	}

	internal static int eof()
	{
		// This is the -1 value that not_eof maps to 0.
		return -1;
	}

	/// <summary>
	/// _localtime64 returns a pointer to CRT-owned storage that later calls overwrite, so callers
	/// must copy the tm before calling again.
	/// </summary>
	internal static unsafe tm* localtime(long* _Time)
	{
		return _localtime64(_Time);
	}

	/// <summary>
	/// _time64 returns the current time and also stores it through _Time when that pointer is not
	/// null.
	/// </summary>
	internal static unsafe long time(long* _Time)
	{
		return _time64(_Time);
	}

	internal static unsafe void AssignSecondGlobal()
	{
		awh = bgy;
	}

	/// <summary>
	/// The self check matters because _Tidy runs on a before _Assign_rv reads _Right. Without it, a
	/// self-move would discard the contents about to be taken.
	/// </summary>
	internal static unsafe std.basic_string_char* MoveAssign(std.basic_string_char* a, std.basic_string_char* _Right)
	{
		if (a != _Right)
		{
			_Tidy(a, true, 0UL);
			_Assign_rv(a, _Right);
		}
		return a;
	}

	internal static unsafe void Release(std.basic_string_char* a)
	{
		_Tidy(a, true, 0UL);
	}

	/// <summary>
	/// Passes offset 0 and the largest ulong as the count, so lnf is asked for the whole of _Right.
	/// </summary>
	internal static unsafe std.basic_string_char* lhl(std.basic_string_char* a, std.basic_string_char* _Right)
	{
		return lnf(a, _Right, 0UL, ulong.MaxValue);
	}

	/// <summary>
	/// An empty string gets length 0 without calling strlen. The explicit length then goes to the
	/// three-argument lnf.
	/// </summary>
	internal static unsafe std.basic_string_char* lhl(std.basic_string_char* a, sbyte* _Ptr)
	{
		ulong num = (*_Ptr == 0) ? 0UL : strlen(_Ptr);
		return lnf(a, _Ptr, num);
	}

	/// <summary>
	/// lht, lhu and lhv measure the string the same way and pass it on, with _Off, to their
	/// four-argument overloads of the same name.
	/// </summary>
	internal static unsafe ulong lht(std.basic_string_char* a, sbyte* _Ptr, ulong _Off)
	{
		ulong num = (*_Ptr == 0) ? 0UL : strlen(_Ptr);
		return lht(a, _Ptr, _Off, num);
	}

	internal static unsafe ulong lhu(std.basic_string_char* a, sbyte* _Ptr, ulong _Off)
	{
		ulong num = (*_Ptr == 0) ? 0UL : strlen(_Ptr);
		return lhu(a, _Ptr, _Off, num);
	}

	internal static unsafe ulong lhv(std.basic_string_char* a, sbyte* _Ptr, ulong _Off)
	{
		ulong num = (*_Ptr == 0) ? 0UL : strlen(_Ptr);
		return lhv(a, _Ptr, _Off, num);
	}

	internal static unsafe std.fk* MoveAssign(std.fk* a, std.fk* _Right)
	{
		if (a != _Right)
		{
			_Tidy(a, true, 0UL);
			_Assign_rv(a, _Right);
		}
		return a;
	}

	internal static unsafe void Release(std.fk* a)
	{
		_Tidy(a, true, 0UL);
	}

	/// <summary>
	/// Wide-string version of the same pattern. The length comes from wcslen, counted in 2-byte
	/// characters, and goes to lqf.
	/// </summary>
	internal static unsafe std.fk* lia(std.fk* a, char* _Ptr)
	{
		ulong num = (*(ushort*)_Ptr == 0) ? 0UL : wcslen(_Ptr);
		return lqf(a, _Ptr, num);
	}

	/// <summary>
	/// lig and lih forward the measured wide string and _Off to their four-argument overloads.
	/// </summary>
	internal static unsafe ulong lig(std.fk* a, char* _Ptr, ulong _Off)
	{
		ulong num = (*(ushort*)_Ptr == 0) ? 0UL : wcslen(_Ptr);
		return lig(a, _Ptr, _Off, num);
	}

	internal static unsafe ulong lih(std.fk* a, char* _Ptr, ulong _Off)
	{
		ulong num = (*(ushort*)_Ptr == 0) ? 0UL : wcslen(_Ptr);
		return lih(a, _Ptr, _Off, num);
	}

	/// <summary>
	/// Frees _Pnode through delete, so the node must not be reached through any list or iterator
	/// afterwards.
	/// </summary>
	internal unsafe static void ReleaseNode(std.fl* a, std.Valve* _Pnode)
	{
		delete(_Pnode);
	}

	internal static unsafe std.ga* Identity(std.ga* a)
	{
		return a;
	}

	/// <summary>
	/// Release overloads that take a vector hand the whole container to Destruct.
	/// </summary>
	internal static unsafe void Release(std.vector_IfcRootInstance* a)
	{
		Destruct(a);
	}

	/// <summary>
	/// Copies the container's first 8 bytes, the address of its first element, into the
	/// caller-supplied iterator b and returns b.
	/// </summary>
	internal static unsafe std.vector_IfcRootInstance_iterator* Begin(std.vector_IfcRootInstance* a, std.vector_IfcRootInstance_iterator* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.gf* PassThrough(std.gf* a)
	{
		return a;
	}

	internal static unsafe void Release(std.fs* a)
	{
		Destruct(a);
	}

	internal static unsafe std.vector_IfcRootEntity_iterator* Begin(std.fs* a, std.vector_IfcRootEntity_iterator* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.gg* Identity(std.gg* a)
	{
		return a;
	}

	internal static unsafe std.gi* Identity(std.gi* a)
	{
		return a;
	}

	internal static unsafe std.gj* PassThrough(std.gj* a)
	{
		return a;
	}

	internal static unsafe std.gk* Identity(std.gk* a)
	{
		return a;
	}

	internal static unsafe void Release(std.fr* a)
	{
		Destruct(a);
	}

	internal static unsafe std.Lug* Begin(std.fr* a, std.Lug* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.gm* PassThrough(std.gm* a)
	{
		return a;
	}

	internal static unsafe void Release(std.fq* a)
	{
		Destruct(a);
	}

	/// <summary>
	/// Both the iterator and the const iterator for this container start from the same copied
	/// address.
	/// </summary>
	internal static unsafe std.vector_Point_iterator* Begin(std.fq* a, std.vector_Point_iterator* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.vector_Point_const_iterator* Begin(std.fq* a, std.vector_Point_const_iterator* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.go* PassThrough(std.go* a)
	{
		return a;
	}

	internal static unsafe void Release(std.gr* a)
	{
		Destruct(a);
	}

	internal static unsafe std.vector_vector_Point_iterator* Begin(std.gr* a, std.vector_vector_Point_iterator* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.gs* Identity(std.gs* a)
	{
		return a;
	}

	internal static unsafe void Release(std.vector_SimplifiedSpaceBoundary* a)
	{
		Destruct(a);
	}

	internal static unsafe std.vector_SimplifiedSpaceBoundary_iterator* Begin(std.vector_SimplifiedSpaceBoundary* a, std.vector_SimplifiedSpaceBoundary_iterator* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.gv* PassThrough(std.gv* a)
	{
		return a;
	}

	internal static unsafe std.gw* Identity(std.gw* a)
	{
		return a;
	}

	internal static unsafe std.gx* PassThrough(std.gx* a)
	{
		return a;
	}

	internal static unsafe std.gy* Identity(std.gy* a)
	{
		return a;
	}

	internal static unsafe std.gz* PassThrough(std.gz* a)
	{
		return a;
	}

	internal static unsafe std.ha* Identity(std.ha* a)
	{
		return a;
	}

	internal static unsafe std.hb* PassThrough(std.hb* a)
	{
		return a;
	}

	internal static unsafe std.hc* Identity(std.hc* a)
	{
		return a;
	}

	internal static unsafe std.hd* PassThrough(std.hd* a)
	{
		return a;
	}

	internal static unsafe std.he* Identity(std.he* a)
	{
		return a;
	}

	internal static unsafe std.hg* PassThrough(std.hg* a)
	{
		return a;
	}

	internal static unsafe std.hh* Identity(std.hh* a)
	{
		return a;
	}

	internal static unsafe std.hi* PassThrough(std.hi* a)
	{
		return a;
	}

	/// <summary>
	/// The Begin overloads from here on follow the same pattern. The copied word is the node
	/// address that NodeValue and Equal later read.
	/// </summary>
	internal static unsafe std.Fuse* Begin(std.Chunk* a, std.Fuse* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.Anchor* Begin(std.Record* a, std.Anchor* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.Beacon* Begin(std.Sample* a, std.Beacon* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.Crate* Begin(std.Frame* a, std.Crate* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.Gauge* Begin(std.Segment* a, std.Gauge* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.Handle* Begin(std.Batch* a, std.Handle* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.Index* Begin(std.Block* a, std.Index* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.Dial* Begin(std.Packet* a, std.Dial* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe std.Emitter* Begin(std.Signal* a, std.Emitter* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	/// <summary>
	/// Elements of this vector are pointers, so the result is the address of the slot holding one.
	/// Callers dereference again to reach the object.
	/// </summary>
	internal static unsafe Native.IfcRootInstance** Dereference(std.vector_IfcRootInstance_iterator* a)
	{
		return *(Native.IfcRootInstance***)a;
	}

	/// <summary>
	/// Steps by 8 bytes, one pointer-sized element.
	/// </summary>
	internal static unsafe std.vector_IfcRootInstance_iterator* Increment(std.vector_IfcRootInstance_iterator* a)
	{
		*(long*)a = *(long*)a + 8L;
		return a;
	}

	internal static unsafe Native.IfcRootInstance** Dereference(std.vector_IfcRootInstance_const_iterator* a)
	{
		return *(Native.IfcRootInstance***)a;
	}

	internal static unsafe std.vector_IfcRootInstance_const_iterator* Increment(std.vector_IfcRootInstance_const_iterator* a)
	{
		*(long*)a = *(long*)a + 8L;
		return a;
	}

	internal static unsafe bool NotEqual(std.vector_IfcRootInstance_const_iterator* a, std.vector_IfcRootInstance_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe Native.IfcRootEntity** Dereference(std.vector_IfcRootEntity_iterator* a)
	{
		return *(Native.IfcRootEntity***)a;
	}

	internal static unsafe std.vector_IfcRootEntity_iterator* Increment(std.vector_IfcRootEntity_iterator* a)
	{
		*(long*)a = *(long*)a + 8L;
		return a;
	}

	internal static unsafe bool NotEqual(std.vector_IfcRootEntity_const_iterator* a, std.vector_IfcRootEntity_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	/// <summary>
	/// Adds 32 to the node address stored in the handle and returns that slot's address without
	/// reading it. The other NodeValue overloads do the same.
	/// </summary>
	internal static unsafe Native.IfcBaseGeometricItem** NodeValue(std.Fuse* a)
	{
		return (Native.IfcBaseGeometricItem**)(*(long*)a + 32L);
	}

	/// <summary>
	/// Handles are equal when they hold the same node address. The object stored in the node is
	/// never compared.
	/// </summary>
	internal static unsafe bool Equal(std.Fuse* a, std.Fuse* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe Native.IfcBaseOpenShell** NodeValue(std.Gauge* a)
	{
		return (Native.IfcBaseOpenShell**)(*(long*)a + 32L);
	}

	internal static unsafe bool Equal(std.Gauge* a, std.Gauge* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe Native.IfcBaseAxis2Placement** NodeValue(std.Anchor* a)
	{
		return (Native.IfcBaseAxis2Placement**)(*(long*)a + 32L);
	}

	internal static unsafe bool Equal(std.Anchor* a, std.Anchor* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe Native.IfcBasePolyline** NodeValue(std.Handle* a)
	{
		return (Native.IfcBasePolyline**)(*(long*)a + 32L);
	}

	internal static unsafe bool Equal(std.Handle* a, std.Handle* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe Native.IfcBaseFace** NodeValue(std.Dial* a)
	{
		return (Native.IfcBaseFace**)(*(long*)a + 32L);
	}

	internal static unsafe bool Equal(std.Dial* a, std.Dial* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe Native.IfcBaseFaceOuterBound** NodeValue(std.Emitter* a)
	{
		return (Native.IfcBaseFaceOuterBound**)(*(long*)a + 32L);
	}

	internal static unsafe bool Equal(std.Emitter* a, std.Emitter* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe Native.IfcBasePolyloop** NodeValue(std.Index* a)
	{
		return (Native.IfcBasePolyloop**)(*(long*)a + 32L);
	}

	internal static unsafe bool Equal(std.Index* a, std.Index* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe Native.IfcBaseCartesianTransformationOperator3D** NodeValue(std.Beacon* a)
	{
		return (Native.IfcBaseCartesianTransformationOperator3D**)(*(long*)a + 32L);
	}

	internal static unsafe bool Equal(std.Beacon* a, std.Beacon* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe Native.IfcBaseCartesianTransformationOperator3DnonUniform** NodeValue(std.Crate* a)
	{
		return (Native.IfcBaseCartesianTransformationOperator3DnonUniform**)(*(long*)a + 32L);
	}

	internal static unsafe bool Equal(std.Crate* a, std.Crate* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	/// <summary>
	/// Same pattern as NodeValue but at byte offset 28 of the stored address.
	/// </summary>
	internal static unsafe std.gb* lmz(std.Knob* a)
	{
		return (std.gb*)(*(long*)a + 28L);
	}

	internal static unsafe bool NotEqual(std.Jack* a, std.Jack* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	/// <summary>
	/// Clears the stored address to 0 and returns the same handle, so the call can be chained.
	/// </summary>
	internal static unsafe std.Flange* Reset(std.Flange* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Returns the address held in the handle. After Reset this is null.
	/// </summary>
	internal static unsafe Native.IFC_PartInstType* Dereference(std.Flange* a)
	{
		return *(Native.IFC_PartInstType**)a;
	}

	internal static unsafe bool Equal(std.Cotter* a, std.Cotter* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe std.Valve* Allocate(std.ge* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			// The bound is the largest count whose product with 40 still fits in 64 bits, so the
			// multiplication below cannot wrap. A count above it, or a null result from new, goes
			// to _Xbad_alloc() and then returns null. A count of zero returns null without allocating.
			if (461168601842738790UL >= _Count)
			{
				result = @new(_Count * 40UL);
				if (result != null)
				{
					return (std.Valve*)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (std.Valve*)result;
	}

	internal static unsafe Native.IfcRootEntity** Allocate(std.gh* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			// The bound keeps _Count * 8 within 64 bits. Exceeding it, or new returning null,
			// calls _Xbad_alloc() and yields null. A zero count yields null with no allocation.
			if (2305843009213693951UL >= _Count)
			{
				result = @new(_Count * 8UL);
				if (result != null)
				{
					return (Native.IfcRootEntity**)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (Native.IfcRootEntity**)result;
	}

	internal static unsafe sbyte** Allocate(std.gn* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			// Same rule as the other allocators, with 8-byte elements. Too large a count or a
			// failed new calls _Xbad_alloc(); zero returns null.
			if (2305843009213693951UL >= _Count)
			{
				result = @new(_Count * 8UL);
				if (result != null)
				{
					return (sbyte**)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (sbyte**)result;
	}

	/// <summary>
	/// Each element takes 40 bytes. For example, _Count 3 requests 120 bytes from new.
	/// </summary>
	internal static unsafe Native.Point* Allocate(std.gq* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			if (461168601842738790UL >= _Count)
			{
				result = @new(_Count * 40UL);
				if (result != null)
				{
					return (Native.Point*)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (Native.Point*)result;
	}

	internal static unsafe std.fq* Allocate(std.gt* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			// The bound is the largest count for which _Count * 24 cannot overflow. Failure calls
			// _Xbad_alloc() and returns null; zero returns null without allocating.
			if (768614336404564650UL >= _Count)
			{
				result = @new(_Count * 24UL);
				if (result != null)
				{
					return (std.fq*)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (std.fq*)result;
	}

	/// <summary>
	/// The lns through lor overloads return b unchanged.
	/// </summary>
	internal static unsafe std.iv* lns(std.Ring* a, std.iv* b)
	{
		return b;
	}

	internal static unsafe std.iv* lnt(std.iv* a, std.iv* b)
	{
		return b;
	}

	internal static unsafe std.iz* lnv(std.Node* a, std.iz* b)
	{
		return b;
	}

	internal static unsafe std.iz* lnw(std.iz* a, std.iz* b)
	{
		return b;
	}

	internal static unsafe std.jd* lny(std.Joint* a, std.jd* b)
	{
		return b;
	}

	internal static unsafe std.jd* lnz(std.jd* a, std.jd* b)
	{
		return b;
	}

	internal static unsafe std.jh* lob(std.Lane* a, std.jh* b)
	{
		return b;
	}

	internal static unsafe std.jh* loc(std.jh* a, std.jh* b)
	{
		return b;
	}

	internal static unsafe std.jl* loe(std.Stripe* a, std.jl* b)
	{
		return b;
	}

	internal static unsafe std.jl* lof(std.jl* a, std.jl* b)
	{
		return b;
	}

	internal static unsafe std.jp* loh(std.Probe* a, std.jp* b)
	{
		return b;
	}

	internal static unsafe std.jp* loi(std.jp* a, std.jp* b)
	{
		return b;
	}

	internal static unsafe std.jt* lok(std.Spool* a, std.jt* b)
	{
		return b;
	}

	internal static unsafe std.jt* lol(std.jt* a, std.jt* b)
	{
		return b;
	}

	internal static unsafe std.jx* lon(std.Vertex* a, std.jx* b)
	{
		return b;
	}

	internal static unsafe std.jx* loo(std.jx* a, std.jx* b)
	{
		return b;
	}

	internal static unsafe std.kb* loq(std.Edge* a, std.kb* b)
	{
		return b;
	}

	internal static unsafe std.kb* lor(std.kb* a, std.kb* b)
	{
		return b;
	}

	/// <summary>
	/// Reads the current slot address, which holds an IfcRootEntity pointer. The Increment below
	/// moves by one 8-byte slot.
	/// </summary>
	internal static unsafe Native.IfcRootEntity** Dereference(std.vector_IfcRootEntity_const_iterator* a)
	{
		return *(Native.IfcRootEntity***)a;
	}

	internal static unsafe std.vector_IfcRootEntity_const_iterator* Increment(std.vector_IfcRootEntity_const_iterator* a)
	{
		*(long*)a = *(long*)a + 8L;
		return a;
	}

	internal static unsafe bool NotEqual(std.Cotter* a, std.Cotter* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe sbyte* Dereference(std.Bucket* a)
	{
		return *(sbyte**)a;
	}

	internal static unsafe int* Dereference(std.vector_int_const_iterator* a)
	{
		return *(int**)a;
	}

	internal static unsafe bool NotEqual(std.vector_int_const_iterator* a, std.vector_int_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe sbyte** Dereference(std.Shim* a)
	{
		return *(sbyte***)a;
	}

	internal static unsafe bool NotEqual(std.Shim* a, std.Shim* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe Native.Point* Dereference(std.vector_Point_const_iterator* a)
	{
		return *(Native.Point**)a;
	}

	/// <summary>
	/// Equal tests for equality and NotEqual for inequality over the same type, so check which one a loop
	/// condition needs.
	/// </summary>
	internal static unsafe bool Equal(std.vector_Point_const_iterator* a, std.vector_Point_const_iterator* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe bool NotEqual(std.vector_Point_const_iterator* a, std.vector_Point_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe Native.Point* Dereference(std.vector_Point_iterator* a)
	{
		return *(Native.Point**)a;
	}

	/// <summary>
	/// The element is an inner point vector, so the result can be passed to the Begin overloads
	/// that take std.fq to walk its points.
	/// </summary>
	internal static unsafe std.fq* Dereference(std.vector_vector_Point_const_iterator* a)
	{
		return *(std.fq**)a;
	}

	internal static unsafe bool NotEqual(std.vector_vector_Point_const_iterator* a, std.vector_vector_Point_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe std.fq* Dereference(std.vector_vector_Point_iterator* a)
	{
		return *(std.fq**)a;
	}

	internal static unsafe Native.SimplifiedSpaceBoundary* Dereference(std.vector_SimplifiedSpaceBoundary_const_iterator* a)
	{
		return *(Native.SimplifiedSpaceBoundary**)a;
	}

	internal static unsafe bool NotEqual(std.vector_SimplifiedSpaceBoundary_const_iterator* a, std.vector_SimplifiedSpaceBoundary_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe Native.SimplifiedSpaceBoundary* Dereference(std.vector_SimplifiedSpaceBoundary_iterator* a)
	{
		return *(Native.SimplifiedSpaceBoundary**)a;
	}

	internal static unsafe Native.Clipping** Dereference(std.vector_Clipping_const_iterator* a)
	{
		return *(Native.Clipping***)a;
	}

	internal static unsafe bool NotEqual(std.vector_Clipping_const_iterator* a, std.vector_Clipping_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe Native.Clipping** Dereference(std.vector_Clipping_iterator* a)
	{
		return *(Native.Clipping***)a;
	}

	internal static unsafe sbyte** Dereference(std.Throttle* a)
	{
		return *(sbyte***)a;
	}

	internal static unsafe bool NotEqual(std.Throttle* a, std.Throttle* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	internal static unsafe sbyte** Dereference(std.Seal* a)
	{
		return *(sbyte***)a;
	}

	internal static unsafe Native.IfcBaseGeometricRepresentationSubContext** Dereference(std.vector_IfcBaseGeometricRepresentationSubContext_const_iterator* a)
	{
		return *(Native.IfcBaseGeometricRepresentationSubContext***)a;
	}

	internal static unsafe bool NotEqual(std.vector_IfcBaseGeometricRepresentationSubContext_const_iterator* a, std.vector_IfcBaseGeometricRepresentationSubContext_const_iterator* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	/// <summary>
	/// Returns whatever mzf gives for _Val. The lql through lqz overloads below forward to their
	/// own mz helper in the same way.
	/// </summary>
	internal static unsafe Native.IfcBaseGeometricItem** lqj(std.Chunk* a, Native.IfcBaseGeometricItem** _Val)
	{
		return Module1.mzf(_Val);
	}

	internal static unsafe Native.IfcBaseAxis2Placement** lql(std.Record* a, Native.IfcBaseAxis2Placement** _Val)
	{
		return Module1.mzg(_Val);
	}

	internal static unsafe Native.IfcBaseCartesianTransformationOperator3D** lqn(std.Sample* a, Native.IfcBaseCartesianTransformationOperator3D** _Val)
	{
		return Module1.mzh(_Val);
	}

	internal static unsafe Native.IfcBaseCartesianTransformationOperator3DnonUniform** lqp(std.Frame* a, Native.IfcBaseCartesianTransformationOperator3DnonUniform** _Val)
	{
		return Module1.mzi(_Val);
	}

	internal static unsafe Native.IfcBaseOpenShell** lqr(std.Segment* a, Native.IfcBaseOpenShell** _Val)
	{
		return Module1.mzj(_Val);
	}

	internal static unsafe Native.IfcBasePolyline** lqt(std.Batch* a, Native.IfcBasePolyline** _Val)
	{
		return Module1.mzk(_Val);
	}

	internal static unsafe Native.IfcBasePolyloop** lqv(std.Block* a, Native.IfcBasePolyloop** _Val)
	{
		return Module1.mzl(_Val);
	}

	internal static unsafe Native.IfcBaseFace** lqx(std.Packet* a, Native.IfcBaseFace** _Val)
	{
		return Module1.mzm(_Val);
	}

	internal static unsafe Native.IfcBaseFaceOuterBound** lqz(std.Signal* a, Native.IfcBaseFaceOuterBound** _Val)
	{
		return Module1.mzn(_Val);
	}

	/// <summary>
	/// Stores the node address as the iterator's only word. After this, Equal and NotEqual compare
	/// iterators by node address.
	/// </summary>
	internal static unsafe std.Clamp* ConstructIterator(std.Clamp* a, std.Quota* _Pnode, std.Nib* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	internal static unsafe std.Dowel* ConstructIterator(std.Dowel* a, std.Rotor* _Pnode, std.Outlet* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	internal static unsafe std.Wedge* ConstructIterator(std.Wedge* a, std.Latch* _Pnode, std.Inlet* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	internal static unsafe std.Ferrule* ConstructIterator(std.Ferrule* a, std.Spindle* _Pnode, std.Piston* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	internal static unsafe std.Axle* ConstructIterator(std.Axle* a, std.Orbit* _Pnode, std.Lever* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	internal static unsafe std.Bolt* ConstructIterator(std.Bolt* a, std.Pivot* _Pnode, std.Manifold* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	internal static unsafe std.Gasket* ConstructIterator(std.Gasket* a, std.Tether* _Pnode, std.Quill* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	internal static unsafe std.Yoke* ConstructIterator(std.Yoke* a, std.Mover* _Pnode, std.Jumper* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	internal static unsafe std.Zipper* ConstructIterator(std.Zipper* a, std.Nozzle* _Pnode, std.Keel* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return a;
	}

	/// <summary>
	/// Returns the address of the current character rather than the character itself.
	/// </summary>
	internal unsafe static sbyte* Dereference(std.string_const_iterator* a)
	{
		return *(sbyte**)a;
	}

	internal static unsafe std.kz* Identity(std.kz* a)
	{
		return a;
	}

	internal static unsafe std.basic_string_char* Allocate(std.kn* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			// The bound stops _Count * 32 from wrapping. Failure calls _Xbad_alloc() and returns null;
			// zero returns null.
			if (576460752303423487UL >= _Count)
			{
				result = @new(_Count * 32UL);
				if (result != null)
				{
					return (std.basic_string_char*)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (std.basic_string_char*)result;
	}

	internal static unsafe char* Allocate(std.ir* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			// A 2-byte element allows counts up to half the 64-bit range before _Count * 2
			// overflows. Failure calls _Xbad_alloc() and returns null.
			if (9223372036854775807UL >= _Count)
			{
				result = @new(_Count * 2UL);
				if (result != null)
				{
					return (char*)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (char*)result;
	}

	internal static unsafe std.Quota* Allocate(std.iv* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			// The 40-byte element has the same bound as the other 40-byte allocators. Zero gives
			// null, and overflow or a failed new calls _Xbad_alloc().
			if (461168601842738790UL >= _Count)
			{
				result = @new(_Count * 40UL);
				if (result != null)
				{
					return (std.Quota*)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (std.Quota*)result;
	}

	/// <summary>
	/// Each element takes 40 bytes. For example, _Count 5 requests 200 bytes. A count of zero
	/// returns null.
	/// </summary>
	internal static unsafe std.Latch* Allocate(std.iz* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			if (461168601842738790UL >= _Count)
			{
				result = @new(_Count * 40UL);
				if (result != null)
				{
					return (std.Latch*)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (std.Latch*)result;
	}

	/// <summary>
	/// Same 40-byte rule. For example, _Count 2 requests 80 bytes from new.
	/// </summary>
	internal static unsafe std.Mover* Allocate(std.jd* a, ulong _Count)
	{
		void* result = null;
		if (_Count != 0UL)
		{
			if (461168601842738790UL >= _Count)
			{
				result = @new(_Count * 40UL);
				if (result != null)
				{
					return (std.Mover*)result;
				}
			}
			_Xbad_alloc();
			return null;
		}
		return (std.Mover*)result;
	}
}
