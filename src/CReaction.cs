/*
 * Exposes a native reaction object to managed code: each member passes the handle in swigCPtr to a
 * static native entry point on the interop class and wraps what comes back, so the reaction's
 * state lives on the native side. Pointers returned by getters are wrapped with an ownership flag
 * of false, so those wrappers borrow memory they must not free; compile is the one call whose
 * result is wrapped as owned. Many methods read the shared pending-exception slot right after the
 * native call and throw from it, which is how native errors reach managed callers. Whether this
 * wrapper frees its native reaction is held in the inherited swigCMemOwn, settled in Dispose or
 * given up through swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {
    public class CReaction : CDataContainer {
        /// <summary>
        /// Raw handle to the native reaction. Wrapping it in a HandleRef with this as the wrapper
        /// keeps the object reachable for the length of a native call. Dispose replaces it with a
        /// zero handle.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Gives native calls a handle for a wrapper that may be null: a null wrapper becomes a
        /// zero handle instead of throwing, so the native side receives a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(CReaction obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Hands the native object to a new owner. Ownership is cleared before Dispose runs, so
        /// Dispose skips the native delete but still zeroes this wrapper's handle. Throws if this
        /// wrapper never owned the memory; a null argument yields a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CReaction obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                throw new ApplicationException("Cannot release ownership as memory is not owned");
                // Captured before Dispose, which overwrites swigCPtr with a zero handle and would
                // otherwise leave nothing to return.
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        protected override void Dispose(bool disposing) {
            // Locking on the instance keeps two threads from both reaching the native delete. The
            // zero-handle test makes repeat calls harmless: a second Dispose finds a zero handle
            // and only runs the base Dispose.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete, so if the native delete throws, a later
                        // Dispose sees no ownership and does not delete again.
                        swigCMemOwn = false;
                        COPASIPINVOKE.delete_CReaction(swigCPtr);
                    }
                    // Zeroed whether or not the memory was owned, so any later call through this
                    // wrapper passes a null pointer instead of a stale one.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs inside the lock and after the handle is cleared, so the base class releases
                // its own handle only after this class has finished with the native object.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns null when the native call yields a null pointer; otherwise a wrapper with
        /// ownership false, so disposing the result never deletes the native reaction. The
        /// pending-exception check runs after wrapping, so on a native error the exception is
        /// thrown and the new wrapper is discarded.
        /// </summary>
        public static CReaction fromData(CData data, CUndoObjectInterface pParent) {
            IntPtr cPtr = COPASIPINVOKE.CReaction_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
            CReaction ret = (cPtr == IntPtr.Zero) ? null : new CReaction(cPtr, false);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a native reaction named name under pParent and wraps it with ownership true, so
        /// Dispose deletes it. A null parent reaches the native side as a zero handle through
        /// getCPtr.
        /// </summary>
        public CReaction(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CReaction__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the parent overload, but with no parent argument at all.
        /// </summary>
        public CReaction(string name) : this(COPASIPINVOKE.new_CReaction__SWIG_1(name), true) {
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes ownership of a default native reaction; unlike the other public constructors it
        /// does not check for a pending native exception.
        /// </summary>
        public CReaction() : this(COPASIPINVOKE.new_CReaction__SWIG_2(), true) {
        }

        /// <summary>
        /// Builds a new owned native reaction from the handles of src and pParent; either may be
        /// null and is then passed as a zero handle.
        /// </summary>
        public CReaction(CReaction src, CDataContainer pParent) : this(COPASIPINVOKE.new_CReaction__SWIG_3(CReaction.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }

        public override string getChildObjectUnits(CDataObject pObject) {
            string ret = COPASIPINVOKE.CReaction_getChildObjectUnits(swigCPtr, CDataObject.getCPtr(pObject));
            return ret;
        }

        public override string getObjectDisplayName() {
            string ret = COPASIPINVOKE.CReaction_getObjectDisplayName(swigCPtr);
            return ret;
        }

        public override bool setObjectParent(CDataContainer pParent) {
            bool ret = COPASIPINVOKE.CReaction_setObjectParent(swigCPtr, CDataContainer.getCPtr(pParent));
            return ret;
        }

        public override string getKey() {
            string ret = COPASIPINVOKE.CReaction_getKey(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Wrapped with ownership false and without a null check, so the result always wraps
        /// whatever pointer the native call returns, and disposing it leaves the native equation
        /// alone.
        /// </summary>
        public CChemEq getChemEq() {
            CChemEq ret = new CChemEq(COPASIPINVOKE.CReaction_getChemEq(swigCPtr), false);
            return ret;
        }

        public CFunction getFunction() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getFunction(swigCPtr);
            // Null when the native call returns a null pointer; otherwise a non-owning wrapper.
            CFunction ret = (cPtr == IntPtr.Zero) ? null : new CFunction(cPtr, false);
            return ret;
        }

        public double getFlux() {
            double ret = COPASIPINVOKE.CReaction_getFlux(swigCPtr);
            return ret;
        }

        public double getParticleFlux() {
            double ret = COPASIPINVOKE.CReaction_getParticleFlux(swigCPtr);
            return ret;
        }

        public bool isReversible() {
            bool ret = COPASIPINVOKE.CReaction_isReversible(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Returns the native success flag. If the native call left an exception pending, that
        /// exception is thrown instead and the flag is lost.
        /// </summary>
        public bool addSubstrate(string metabKey, double multiplicity) {
            bool ret = COPASIPINVOKE.CReaction_addSubstrate__SWIG_0(swigCPtr, metabKey, multiplicity);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Omits multiplicity, so the native side supplies its own default; the same pairing holds
        /// for addProduct and addModifier below.
        /// </summary>
        public bool addSubstrate(string metabKey) {
            bool ret = COPASIPINVOKE.CReaction_addSubstrate__SWIG_1(swigCPtr, metabKey);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool addProduct(string metabKey, double multiplicity) {
            bool ret = COPASIPINVOKE.CReaction_addProduct__SWIG_0(swigCPtr, metabKey, multiplicity);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool addProduct(string metabKey) {
            bool ret = COPASIPINVOKE.CReaction_addProduct__SWIG_1(swigCPtr, metabKey);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool addModifier(string metabKey, double multiplicity) {
            bool ret = COPASIPINVOKE.CReaction_addModifier__SWIG_0(swigCPtr, metabKey, multiplicity);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool addModifier(string metabKey) {
            bool ret = COPASIPINVOKE.CReaction_addModifier__SWIG_1(swigCPtr, metabKey);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The resulting function is wrapped without ownership, so the caller must not rely on
        /// disposing it to free native memory. Null when the native call returns a null pointer.
        /// </summary>
        public CFunction createFunctionFromExpression(string infix) {
            IntPtr cPtr = COPASIPINVOKE.CReaction_createFunctionFromExpression(swigCPtr, infix);
            CFunction ret = (cPtr == IntPtr.Zero) ? null : new CFunction(cPtr, false);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Selects the rate function by name; the overload below takes a function object instead.
        /// Both report success as a bool and throw a pending native exception in preference to
        /// returning.
        /// </summary>
        public bool setFunction(string functionName) {
            bool ret = COPASIPINVOKE.CReaction_setFunction__SWIG_0(swigCPtr, functionName);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool setFunction(CFunction pFunction) {
            bool ret = COPASIPINVOKE.CReaction_setFunction__SWIG_1(swigCPtr, CFunction.getCPtr(pFunction));
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns nothing, so a native failure shows up only as a thrown pending exception.
        /// </summary>
        public void setParameterValue(string parameterName, double value) {
            COPASIPINVOKE.CReaction_setParameterValue(swigCPtr, parameterName, value);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }

        public double getParameterValue(string parameterName) {
            double ret = COPASIPINVOKE.CReaction_getParameterValue(swigCPtr, parameterName);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CWeltavexParameterGroup getParameters() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getParameters(swigCPtr);
            // Built through the interop class's InstantiateConcrete helper rather than a direct
            // constructor, with ownership false.
            CWeltavexParameterGroup ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexParameterGroup(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Two lookups by index or by name; both rethrow a pending native exception, for instance
        /// after an out-of-range index or unknown name causes one.
        /// </summary>
        public bool isLocalParameter(uint index) {
            bool ret = COPASIPINVOKE.CReaction_isLocalParameter__SWIG_0(swigCPtr, index);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isLocalParameter(string parameterName) {
            bool ret = COPASIPINVOKE.CReaction_isLocalParameter__SWIG_1(swigCPtr, parameterName);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override CObjectInterface getObject(CCommonName cn) {
            // DowncastCObjectInterface chooses the managed wrapper for the returned pointer; the
            // result does not own the native object.
            CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.CReaction_getObject(swigCPtr, CCommonName.getCPtr(cn)), false);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public CFunctionParameters getFunctionParameters() {
            CFunctionParameters ret = new CFunctionParameters(COPASIPINVOKE.CReaction_getFunctionParameters(swigCPtr), false);
            return ret;
        }

        public void setReversible(bool reversible) {
            COPASIPINVOKE.CReaction_setReversible(swigCPtr, reversible);
        }

        public CIssue compile() {
            // The only result in this class wrapped with ownership true, so the returned issue's
            // wrapper deletes its native object on dispose.
            CIssue ret = new CIssue(COPASIPINVOKE.CReaction_compile(swigCPtr), true);
            return ret;
        }

        public CDataObject getParticleFluxReference() {
            // This and the four reference getters that follow share one pattern: the pointer goes
            // through InstantiateConcrete_CDataObject with ownership false, and none checks for a
            // pending exception.
            IntPtr cPtr = COPASIPINVOKE.CReaction_getParticleFluxReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }

        public CDataObject getFluxReference() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getFluxReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }

        public CDataObject getParticleNoiseReference() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getParticleNoiseReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }

        public CDataObject getNoiseReference() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getNoiseReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }

        public CDataObject getPropensityReference() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getPropensityReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }

        public PointerCallParameters getCallParameters() {
            // Non-owning wrapper around the native call-parameter list; no null check is made.
            PointerCallParameters ret = new PointerCallParameters(COPASIPINVOKE.CReaction_getCallParameters(swigCPtr), false);
            return ret;
        }

        public string getDefaultNoiseExpression() {
            string ret = COPASIPINVOKE.CReaction_getDefaultNoiseExpression(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Takes expression text and reports success; the pointer form below takes an expression
        /// object and, unlike this one, does not check for a pending exception.
        /// </summary>
        public bool setNoiseExpression(string expression) {
            bool ret = COPASIPINVOKE.CReaction_setNoiseExpression(swigCPtr, expression);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getNoiseExpression() {
            string ret = COPASIPINVOKE.CReaction_getNoiseExpression(swigCPtr);
            return ret;
        }

        public bool setNoiseExpressionPtr(CExpression pExpression) {
            bool ret = COPASIPINVOKE.CReaction_setNoiseExpressionPtr(swigCPtr, CExpression.getCPtr(pExpression));
            return ret;
        }

        public CExpression getNoiseExpressionPtr() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getNoiseExpressionPtr(swigCPtr);
            // Null when the native call returns a null pointer, otherwise a non-owning wrapper.
            CExpression ret = (cPtr == IntPtr.Zero) ? null : new CExpression(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Sets a flag on the native side; hasNoise below reads it back.
        /// </summary>
        public void setHasNoise(bool hasNoise) {
            COPASIPINVOKE.CReaction_setHasNoise(swigCPtr, hasNoise);
        }

        public bool hasNoise() {
            bool ret = COPASIPINVOKE.CReaction_hasNoise(swigCPtr);
            return ret;
        }

        public string getReactionScheme() {
            string ret = COPASIPINVOKE.CReaction_getReactionScheme(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The shorter overloads below drop arguments from the right, leaving createOther, then
        /// createMetabolites, then newFunction to the native defaults. Each returns the native
        /// success flag.
        /// </summary>
        public bool setReactionScheme(string scheme, string newFunction, bool createMetabolites, bool createOther) {
            bool ret = COPASIPINVOKE.CReaction_setReactionScheme__SWIG_0(swigCPtr, scheme, newFunction, createMetabolites, createOther);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool setReactionScheme(string scheme, string newFunction, bool createMetabolites) {
            bool ret = COPASIPINVOKE.CReaction_setReactionScheme__SWIG_1(swigCPtr, scheme, newFunction, createMetabolites);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool setReactionScheme(string scheme, string newFunction) {
            bool ret = COPASIPINVOKE.CReaction_setReactionScheme__SWIG_2(swigCPtr, scheme, newFunction);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool setReactionScheme(string scheme) {
            bool ret = COPASIPINVOKE.CReaction_setReactionScheme__SWIG_3(swigCPtr, scheme);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returned as an unsigned int, so the count is never negative.
        /// </summary>
        public uint getCompartmentNumber() {
            uint ret = COPASIPINVOKE.CReaction_getCompartmentNumber(swigCPtr);
            return ret;
        }

        public CCompartment getLargestCompartment() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getLargestCompartment(swigCPtr);
            // Null when the native call returns a null pointer. The pending-exception check comes
            // after wrapping, as in fromData.
            CCompartment ret = (cPtr == IntPtr.Zero) ? null : new CCompartment(cPtr, false);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The map argument is an opaque pointer wrapper; only its handle is passed, so the map
        /// itself is never read or copied on the managed side.
        /// </summary>
        public CFunction setFunctionFromExpressionTree(CExpression tree, SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t weltavex2sbmlmap) {
            IntPtr cPtr = COPASIPINVOKE.CReaction_setFunctionFromExpressionTree(swigCPtr, CExpression.getCPtr(tree), SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t.getCPtr(weltavex2sbmlmap));
            CFunction ret = (cPtr == IntPtr.Zero) ? null : new CFunction(cPtr, false);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setSBMLId(string id) {
            COPASIPINVOKE.CReaction_setSBMLId(swigCPtr, id);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }

        public string getSBMLId() {
            string ret = COPASIPINVOKE.CReaction_getSBMLId(swigCPtr);
            return ret;
        }

        public void printDebug() {
            // Output goes wherever the native side writes; nothing is returned here.
            COPASIPINVOKE.CReaction_printDebug(swigCPtr);
        }

        public CFunctionParameterMap getMap() {
            // Non-owning wrapper with no null check.
            CFunctionParameterMap ret = new CFunctionParameterMap(COPASIPINVOKE.CReaction_getMap(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Plain int constants for setKineticLawUnitType and the two getters that follow.
        /// KineticLawUnit___SIZE equals the count of values before it, 3.
        /// </summary>
        public const int KineticLawUnit_Default = 0;
        public const int KineticLawUnit_AmountPerTime = 1;
        public const int KineticLawUnit_ConcentrationPerTime = 2;
        public const int KineticLawUnit___SIZE = 3;

        public void setFast(bool fast) {
            COPASIPINVOKE.CReaction_setFast(swigCPtr, fast);
        }

        public bool isFast() {
            bool ret = COPASIPINVOKE.CReaction_isFast(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Takes a plain int, so any value, including 3 or a negative one, is passed to the native
        /// side unchecked here; no pending-exception check follows.
        /// </summary>
        public void setKineticLawUnitType(int kineticLawUnitType) {
            COPASIPINVOKE.CReaction_setKineticLawUnitType(swigCPtr, kineticLawUnitType);
        }

        public int getKineticLawUnitType() {
            int ret = COPASIPINVOKE.CReaction_getKineticLawUnitType(swigCPtr);
            return ret;
        }

        /// <summary>
        /// A separate native query from getKineticLawUnitType; both return ints from the same set
        /// of constants.
        /// </summary>
        public int getEffectiveKineticLawUnitType() {
            int ret = COPASIPINVOKE.CReaction_getEffectiveKineticLawUnitType(swigCPtr);
            return ret;
        }

        public string getKineticLawUnit() {
            string ret = COPASIPINVOKE.CReaction_getKineticLawUnit(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Sets the scaling compartment by common name and rethrows a pending native exception;
        /// setScalingCompartment below sets it by object and does not check.
        /// </summary>
        public void setScalingCompartmentCN(string compartmentCN) {
            COPASIPINVOKE.CReaction_setScalingCompartmentCN(swigCPtr, compartmentCN);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }

        public CCommonName getScalingCompartmentCN() {
            // Non-owning wrapper with no null check.
            CCommonName ret = new CCommonName(COPASIPINVOKE.CReaction_getScalingCompartmentCN(swigCPtr), false);
            return ret;
        }

        public void setScalingCompartment(CCompartment pCompartment) {
            COPASIPINVOKE.CReaction_setScalingCompartment(swigCPtr, CCompartment.getCPtr(pCompartment));
        }

        public CCompartment getScalingCompartment() {
            IntPtr cPtr = COPASIPINVOKE.CReaction_getScalingCompartment(swigCPtr);
            // Null when the native call returns a null pointer.
            CCompartment ret = (cPtr == IntPtr.Zero) ? null : new CCompartment(cPtr, false);
            return ret;
        }

        /// <summary>
        /// The index overload skips the pending-exception check while the name overload makes it;
        /// the parameterless overload returns the names for all parameters as a vector of vectors.
        /// </summary>
        public ReportItemVector getParameterCNs(uint index) {
            ReportItemVector ret = new ReportItemVector(COPASIPINVOKE.CReaction_getParameterCNs__SWIG_0(swigCPtr, index), false);
            return ret;
        }

        public ReportItemVector getParameterCNs(string name) {
            ReportItemVector ret = new ReportItemVector(COPASIPINVOKE.CReaction_getParameterCNs__SWIG_1(swigCPtr, name), false);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public VectorOfReportItemVectors getParameterCNs() {
            VectorOfReportItemVectors ret = new VectorOfReportItemVectors(COPASIPINVOKE.CReaction_getParameterCNs__SWIG_2(swigCPtr), false);
            return ret;
        }

        /// <summary>
        /// Replaces the names bound to one parameter, chosen by index or by name; both overloads
        /// return the native success flag and rethrow a pending exception.
        /// </summary>
        public bool setParameterCNs(uint index, ReportItemVector CNs) {
            bool ret = COPASIPINVOKE.CReaction_setParameterCNs__SWIG_0(swigCPtr, index, ReportItemVector.getCPtr(CNs));
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool setParameterCNs(string name, ReportItemVector CNs) {
            bool ret = COPASIPINVOKE.CReaction_setParameterCNs__SWIG_1(swigCPtr, name, ReportItemVector.getCPtr(CNs));
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Mirrors getParameterCNs but returns object vectors; again only the name overload checks
        /// for a pending exception.
        /// </summary>
        public DataObjectVector getParameterObjects(uint index) {
            DataObjectVector ret = new DataObjectVector(COPASIPINVOKE.CReaction_getParameterObjects__SWIG_0(swigCPtr, index), false);
            return ret;
        }

        public DataObjectVector getParameterObjects(string name) {
            DataObjectVector ret = new DataObjectVector(COPASIPINVOKE.CReaction_getParameterObjects__SWIG_1(swigCPtr, name), false);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public VectorOfDataObjectVector getParameterObjects() {
            VectorOfDataObjectVector ret = new VectorOfDataObjectVector(COPASIPINVOKE.CReaction_getParameterObjects__SWIG_2(swigCPtr), false);
            return ret;
        }

        public bool setParameterObjects(uint index, DataObjectVector objects) {
            bool ret = COPASIPINVOKE.CReaction_setParameterObjects__SWIG_0(swigCPtr, index, DataObjectVector.getCPtr(objects));
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool setParameterObjects(string name, DataObjectVector objects) {
            bool ret = COPASIPINVOKE.CReaction_setParameterObjects__SWIG_1(swigCPtr, name, DataObjectVector.getCPtr(objects));
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Binds one object to the parameter at index. This index overload does not check for a
        /// pending exception, while the name overload does.
        /// </summary>
        public bool setParameterObject(uint index, CDataObject object_) {
            bool ret = COPASIPINVOKE.CReaction_setParameterObject__SWIG_0(swigCPtr, index, CDataObject.getCPtr(object_));
            return ret;
        }

        public bool setParameterObject(string name, CDataObject object_) {
            bool ret = COPASIPINVOKE.CReaction_setParameterObject__SWIG_1(swigCPtr, name, CDataObject.getCPtr(object_));
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same index and name split as setParameterObject, with the index overload skipping the
        /// pending-exception check.
        /// </summary>
        public bool addParameterObject(uint index, CDataObject object_) {
            bool ret = COPASIPINVOKE.CReaction_addParameterObject__SWIG_0(swigCPtr, index, CDataObject.getCPtr(object_));
            return ret;
        }

        public bool addParameterObject(string name, CDataObject object_) {
            bool ret = COPASIPINVOKE.CReaction_addParameterObject__SWIG_1(swigCPtr, name, CDataObject.getCPtr(object_));
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setNotes(string notes) {
            COPASIPINVOKE.CReaction_setNotes(swigCPtr, notes);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }

        public string getNotes() {
            string ret = COPASIPINVOKE.CReaction_getNotes(swigCPtr);
            return ret;
        }

        public string getMiriamAnnotation() {
            string ret = COPASIPINVOKE.CReaction_getMiriamAnnotation(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Takes the annotation text together with two ids, all passed straight to the native side;
        /// returns nothing, so errors surface only as a thrown pending exception.
        /// </summary>
        public void setMiriamAnnotation(string miriamAnnotation, string newId, string oldId) {
            COPASIPINVOKE.CReaction_setMiriamAnnotation(swigCPtr, miriamAnnotation, newId, oldId);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }

        public string getUnsupportedAnnotation(string name) {
            string ret = COPASIPINVOKE.CReaction_getUnsupportedAnnotation__SWIG_0(swigCPtr, name);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool hasUnsupportedAnnotation(string name) {
            bool ret = COPASIPINVOKE.CReaction_hasUnsupportedAnnotation(swigCPtr, name);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// With the two int-index accessors below, allows walking all unsupported annotations from
        /// 0 up to this count; those accessors do not check for a pending exception.
        /// </summary>
        public int getNumUnsupportedAnnotations() {
            int ret = COPASIPINVOKE.CReaction_getNumUnsupportedAnnotations(swigCPtr);
            return ret;
        }

        public string getUnsupportedAnnotation(int index) {
            string ret = COPASIPINVOKE.CReaction_getUnsupportedAnnotation__SWIG_1(swigCPtr, index);
            return ret;
        }

        public string getUnsupportedAnnotationName(int index) {
            string ret = COPASIPINVOKE.CReaction_getUnsupportedAnnotationName(swigCPtr, index);
            return ret;
        }

        /// <summary>
        /// Add, replace and remove each return the native success flag and rethrow a pending native
        /// exception.
        /// </summary>
        public bool addUnsupportedAnnotation(string name, string xml) {
            bool ret = COPASIPINVOKE.CReaction_addUnsupportedAnnotation(swigCPtr, name, xml);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool replaceUnsupportedAnnotation(string name, string xml) {
            bool ret = COPASIPINVOKE.CReaction_replaceUnsupportedAnnotation(swigCPtr, name, xml);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool removeUnsupportedAnnotation(string name) {
            bool ret = COPASIPINVOKE.CReaction_removeUnsupportedAnnotation(swigCPtr, name);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Every constructor and fromData end here. The base receives the pointer converted by
        /// CReaction_SWIGUpcast along with the ownership flag, while this class keeps the
        /// unconverted pointer for its own calls.
        /// </summary>
        internal CReaction(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CReaction_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
    }
}
