namespace CLI {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public abstract partial class IfcRootEntity : IDisposable {
		/// <summary>
		/// A native pointer.
		/// </summary>
		protected unsafe Native.IfcRootEntity* m_pRootEntity;

		/// <summary>
		/// True only for a wrapper that allocated its own native object through the default
		/// constructor; wrappers built around a passed-in pointer set it false.
		/// </summary>
		protected bool m_bMasterInstance;

		/// <summary>
		/// Looks only at the pointer, not at whether the native entity is usable.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isNull() {
			return this.m_pRootEntity == null;
		}

		/// <summary>
		/// Checks the validity of the object.
		/// </summary>
		/// <returns><see langword="true"/> if the object is valid, <see langword="false"/> if not.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isValid() {
			// Both checks are needed: a null pointer is invalid, and a non-null pointer must also
			// pass the native type test.
			return m_pRootEntity != null && NativeFunctions.IfcRootEntity_IsA(m_pRootEntity);
		}

		/// <remarks>
		/// Developers usually don't have to use this function. It is mainly made available for internal application development.
		/// 
		/// ##### Warnings
		///  - This function is used to retrieve the native pointer to the underlying Bonsai-CPP object. For .NET programmers who aren't using C++/CLI or C++, this information is useless because those languages do not 
		/// understand C/C++ pointers.
		/// </remarks>
		public unsafe Native.IfcRootEntity* getPtr() {
			return m_pRootEntity;
		}

		/// <remarks>
		/// Developers usually don't have to use this function. It is mainly made available for internal application development. @see getPtr()
		/// 
		/// ##### Warnings
		///  - This function is used to initialize the .NET object with a native Bonsai-CPP object. For .NET programmers who aren't using C++/CLI or C++, this information is useless because those languages do not 
		/// understand C/C++ pointers.
		/// </remarks>
		public unsafe IfcRootEntity(Native.IfcRootEntity *pEntity) {
			// The native object is borrowed here, so this wrapper is not marked as the master
			// instance.
			m_pRootEntity = pEntity;
			m_bMasterInstance = false;
		}

		/// <summary>
		/// Default constructor which initializes an instance of this class.
		/// </summary>
		public unsafe IfcRootEntity() {
			m_pRootEntity = null;
			m_bMasterInstance = true;
			// Allocates 56 bytes of raw native memory for the entity before constructing it in
			// place.
			Native.IfcRootEntity *block = (Native.IfcRootEntity *) NativeFunctions.@new(NativeFunctions.RootSize);
			bool constructed = false;
			Native.IfcRootEntity *entity;
			try {
				// A failed allocation leaves the entity null rather than constructing into a null
				// block.
				entity = (block == null) ? null : NativeFunctions.IfcRootEntity_Construct(block);
				// Set only after construction returns, so the finally block frees the raw memory
				// only when construction threw.
				constructed = true;
			} finally {
				if (!constructed) NativeFunctions.delete(block);
			}
			// Assigned after the try block, so the field is never left pointing at freed memory.
			m_pRootEntity = entity;
		}

		private void __DestroyIfcRootEntity() {
			IfcRootEntity_Destroy();
		}

		/// <summary>
		/// Frees the native object only when this wrapper is its master instance, that is when the
		/// default constructor allocated it; a borrowed pointer stays with its owner.
		/// </summary>
		private unsafe void IfcRootEntity_Destroy() {
			if (m_bMasterInstance && m_pRootEntity != null) {
				NativeFunctions.IfcRootEntity_Destruct(m_pRootEntity);
				NativeFunctions.delete(m_pRootEntity);
				m_pRootEntity = null;
			}
		}

		/// <summary>
		/// Gets the error string if an error occurred.
		/// </summary>
		/// <returns>The error string.</returns>
		public unsafe String getErrorString() {
			// Copies the native character string into a managed string on every call.
			return new String(NativeFunctions.IfcRootEntitygetErrorStr(m_pRootEntity));
		}

		/// <summary>
		/// Gets the number for the instance.
		/// </summary>
		/// <returns>The object number.</returns>
		public unsafe UInt32 getInstanceNum() {
			return NativeFunctions.IfcRootEntity_getInstanceNum(m_pRootEntity);
		}

		/// <summary>
		/// Gets the object type.
		/// </summary>
		/// <returns><see cref="CLI.IFC_PartInstType"/></returns>
		public unsafe IFC_PartInstType getType() {
			// Casts the native type code straight to the enum with no range check.
			return (IFC_PartInstType) NativeFunctions.IfcRootEntity_getType(m_pRootEntity);
		}

		/// <summary>
		/// Lets corrupted-state exceptions from native teardown reach this method instead of
		/// bypassing it.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing) {
			// Both branches end in the same native destroy call; only the route differs.
			if (bDisposing) {
				__DestroyIfcRootEntity();
			} else {
				IfcRootEntity_Destroy();
			}
		}

		public void Dispose() {
			Dispose(true);
			// After an explicit dispose the finalizer is skipped, so the native destroy is not run
			// a second time from this path.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs native teardown when the wrapper is collected without Dispose having been called.
		/// </summary>
		~IfcRootEntity() {
			Dispose(false);
		}
	}
}
