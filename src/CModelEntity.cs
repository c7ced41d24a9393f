/*
 * Wraps a native model entity behind a managed handle layered on the CDataContainer wrapper. The
 * entity carries a status, current, initial and rate values, expressions, noise settings, notes
 * and annotations. Most members forward straight to a COPASIPINVOKE function with the derived
 * handle, and calls that can raise a native error check SWIGPendingException afterwards and
 * rethrow it in managed code. Returned objects come back as wrappers marked not owning, except
 * CIssue results, which are marked owned. Ownership lives in the inherited swigCMemOwn flag, which
 * Dispose clears before deleting.
 */
namespace org.WELTAVEX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CModelEntity : CDataContainer {
        /// <summary>
        /// Handle typed as the derived native entity, while the base class receives the upcast
        /// pointer to the same object.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Holds the last CExpression passed to setExpressionPtr or setInitialExpressionPtr, so
        /// that wrapper stays reachable as long as this entity wrapper does. Only one is held, so
        /// each call replaces the previous reference.
        /// </summary>
        private CExpression expressionReference;
        
        /// <summary>
        /// Named status values 0 through 4, for the plain int that getStatus returns and setStatus
        /// takes.
        /// </summary>
        public const int Status_FIXED = 0;
        
        public const int Status_ASSIGNMENT = 1;
        
        public const int Status_REACTIONS = 2;
        
        public const int Status_ODE = 3;
        
        public const int Status_TIME = 4;
        
        /// <summary>
        /// Equals the number of statuses above, 0 to 4, which is one past the highest value.
        /// </summary>
        public const int Status___SIZE = 5;
        
        /// <summary>
        /// The base gets the pointer converted by CModelEntity_SWIGUpcast, while this class keeps
        /// the unconverted one. Base and derived calls therefore each pass a pointer of their own
        /// native type, and the ownership flag is set once in the base.
        /// </summary>
        internal CModelEntity(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CModelEntity_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null entity yields a zero handle instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(CModelEntity obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Transfers ownership out. It throws unless the object is owned, then clears the flag so
        /// the following Dispose zeroes the handles without deleting. It returns the handle read
        /// before disposal, and a null argument gives a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CModelEntity obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn) {
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                }
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Deletes this class's native object only if it is owned, clearing swigCMemOwn first.
        /// Because that flag is the inherited one, it is already false when base.Dispose runs
        /// afterwards. The base call stays inside the lock and runs even when this handle is
        /// already zero.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        COPASIPINVOKE.delete_CModelEntity(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Stores the expression in expressionReference before handing its pointer to native code,
        /// so the managed wrapper is not collected while this entity wrapper lives. Passing null
        /// clears the stored reference.
        /// </summary>
        private HandleRef getCPtrAndAddReference(CExpression expression){
            expressionReference=expression;
            return CExpression.getCPtr(expression);
        }

        public static CModelEntity fromData(CData data, CUndoObjectInterface pParent) {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
            // The returned wrapper does not own the native entity. InstantiateConcrete picks the
            // wrapper type for the native object.
            CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
            // The check comes after InstantiateConcrete has built the wrapper, so a native error
            // surfaces only once that wrapper exists.
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Each constructor overload creates the native entity from its arguments, wraps it as
        /// owned and then rethrows any pending native error. Shorter overloads call distinct native
        /// entry points that take fewer arguments.
        /// </summary>
        public CModelEntity(string name, CDataContainer pParent, string type, SWIGTYPE_p_CFlagsT_CDataObject__Flag_t flag) : this(COPASIPINVOKE.new_CModelEntity__SWIG_1(name, CDataContainer.getCPtr(pParent), type, SWIGTYPE_p_CFlagsT_CDataObject__Flag_t.getCPtr(flag)), true) {
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public CModelEntity(string name, CDataContainer pParent, string type) : this(COPASIPINVOKE.new_CModelEntity__SWIG_2(name, CDataContainer.getCPtr(pParent), type), true) {
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public CModelEntity(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CModelEntity__SWIG_3(name, CDataContainer.getCPtr(pParent)), true) {
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public CModelEntity(string name) : this(COPASIPINVOKE.new_CModelEntity__SWIG_4(name), true) {
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Unlike the other overloads, this one does not check for a pending native exception.
        /// </summary>
        public CModelEntity() : this(COPASIPINVOKE.new_CModelEntity__SWIG_5(), true) {
        }
        
        /// <summary>
        /// Builds a new owned native entity from the native pointers of src and pParent.
        /// </summary>
        public CModelEntity(CModelEntity src, CDataContainer pParent) : this(COPASIPINVOKE.new_CModelEntity__SWIG_6(CModelEntity.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override string getKey() {
            string ret = COPASIPINVOKE.CModelEntity_getKey(swigCPtr);
            return ret;
        }
        
        public int getStatus() {
            int ret = COPASIPINVOKE.CModelEntity_getStatus(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The result is wrapped as an owned CIssue, and no pending-exception check follows this
        /// call.
        /// </summary>
        public virtual CIssue compile() {
            CIssue ret = new CIssue(COPASIPINVOKE.CModelEntity_compile(swigCPtr), true);
            return ret;
        }
        
        public virtual void calculate() {
            COPASIPINVOKE.CModelEntity_calculate(swigCPtr);
        }
        
        public bool isFixed() {
            bool ret = COPASIPINVOKE.CModelEntity_isFixed(swigCPtr);
            return ret;
        }
        
        public double getValue() {
            double ret = COPASIPINVOKE.CModelEntity_getValue(swigCPtr);
            return ret;
        }
        
        public double getInitialValue() {
            double ret = COPASIPINVOKE.CModelEntity_getInitialValue(swigCPtr);
            return ret;
        }
        
        public double getRate() {
            double ret = COPASIPINVOKE.CModelEntity_getRate(swigCPtr);
            return ret;
        }
        
        public bool setStatus(int status) {
            bool ret = COPASIPINVOKE.CModelEntity_setStatus(swigCPtr, status);
            return ret;
        }
        
        public virtual void setValue(double value) {
            COPASIPINVOKE.CModelEntity_setValue(swigCPtr, value);
        }
        
        public virtual void setInitialValue(double initialValue) {
            COPASIPINVOKE.CModelEntity_setInitialValue(swigCPtr, initialValue);
        }
        
        public void setRate(double rate) {
            COPASIPINVOKE.CModelEntity_setRate(swigCPtr, rate);
        }
        
        /// <summary>
        /// Wraps the native value object through InstantiateConcrete_CDataObject, marked as not
        /// owned.
        /// </summary>
        public override CDataObject getValueObject() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getValueObject(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }
        
        public override bool setObjectParent(CDataContainer pParent) {
            bool ret = COPASIPINVOKE.CModelEntity_setObjectParent(swigCPtr, CDataContainer.getCPtr(pParent));
            return ret;
        }
        
        public void setSBMLId(string id) {
            COPASIPINVOKE.CModelEntity_setSBMLId(swigCPtr, id);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string getSBMLId() {
            string ret = COPASIPINVOKE.CModelEntity_getSBMLId(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// A zero native pointer yields null. Otherwise the CExpression wrapper is marked as not
        /// owning the native expression.
        /// </summary>
        public CExpression getExpressionPtr() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getExpressionPtr(swigCPtr);
            CExpression ret = (cPtr == IntPtr.Zero) ? null : new CExpression(cPtr, false);
            return ret;
        }
        
        public CExpression getInitialExpressionPtr() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getInitialExpressionPtr(swigCPtr);
            CExpression ret = (cPtr == IntPtr.Zero) ? null : new CExpression(cPtr, false);
            return ret;
        }
        
        public string getDefaultNoiseExpression() {
            string ret = COPASIPINVOKE.CModelEntity_getDefaultNoiseExpression(swigCPtr);
            return ret;
        }
        
        public bool setNoiseExpression(string expression) {
            bool ret = COPASIPINVOKE.CModelEntity_setNoiseExpression(swigCPtr, expression);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public string getNoiseExpression() {
            string ret = COPASIPINVOKE.CModelEntity_getNoiseExpression(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// Unlike setExpressionPtr, this passes the pointer without storing the managed wrapper in
        /// expressionReference, and it does no exception check.
        /// </summary>
        public bool setNoiseExpressionPtr(CExpression pExpression) {
            bool ret = COPASIPINVOKE.CModelEntity_setNoiseExpressionPtr(swigCPtr, CExpression.getCPtr(pExpression));
            return ret;
        }
        
        public CExpression getNoiseExpressionPtr() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getNoiseExpressionPtr(swigCPtr);
            CExpression ret = (cPtr == IntPtr.Zero) ? null : new CExpression(cPtr, false);
            return ret;
        }
        
        public void setHasNoise(bool hasNoise) {
            COPASIPINVOKE.CModelEntity_setHasNoise(swigCPtr, hasNoise);
        }

        public bool hasNoise() {
            bool ret = COPASIPINVOKE.CModelEntity_hasNoise(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// The native result is wrapped as an owned CIssue before the pending-error check. If that
        /// check throws, the issue wrapper is left unreferenced for the finalizer.
        /// </summary>
        public CIssue setExpression(string expression) {
            CIssue ret = new CIssue(COPASIPINVOKE.CModelEntity_setExpression(swigCPtr, expression), true);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public string getExpression() {
            string ret = COPASIPINVOKE.CModelEntity_getExpression(swigCPtr);
            return ret;
        }
        
        public CIssue setInitialExpression(string expression) {
            CIssue ret = new CIssue(COPASIPINVOKE.CModelEntity_setInitialExpression(swigCPtr, expression), true);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public string getInitialExpression() {
            string ret = COPASIPINVOKE.CModelEntity_getInitialExpression(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// Works like setExpression: an owned CIssue is built first and any pending native error is
        /// rethrown afterwards.
        /// </summary>
        public virtual CIssue setUnitExpression(string unitExpression) {
            CIssue ret = new CIssue(COPASIPINVOKE.CModelEntity_setUnitExpression(swigCPtr, unitExpression), true);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual string getUnitExpression() {
            string ret = COPASIPINVOKE.CModelEntity_getUnitExpression(swigCPtr);
            return ret;
        }
        
        public override string getChildObjectUnits(CDataObject pObject) {
            string ret = COPASIPINVOKE.CModelEntity_getChildObjectUnits(swigCPtr, CDataObject.getCPtr(pObject));
            return ret;
        }
        
        public void setUsed(bool used) {
            COPASIPINVOKE.CModelEntity_setUsed(swigCPtr, used);
        }
        
        public bool isUsed() {
            bool ret = COPASIPINVOKE.CModelEntity_isUsed(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// This getter and the three that follow wrap the native objects for the initial value,
        /// value, rate and noise. Each is a non-owning wrapper whose type
        /// InstantiateConcrete_CDataObject chooses.
        /// </summary>
        public CDataObject getInitialValueReference() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getInitialValueReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }
        
        public CDataObject getValueReference() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getValueReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }
        
        public CDataObject getRateReference() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getRateReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }
        
        public CDataObject getNoiseReference() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getNoiseReference(swigCPtr);
            CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
            return ret;
        }

        /// <summary>
        /// Null when the native side returns a zero pointer, otherwise a non-owning CModel wrapper.
        /// </summary>
        public CModel getModel() {
            IntPtr cPtr = COPASIPINVOKE.CModelEntity_getModel(swigCPtr);
            CModel ret = (cPtr == IntPtr.Zero) ? null : new CModel(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// The pointer comes from getCPtrAndAddReference, which keeps the given wrapper referenced
        /// by this entity. A later setExpressionPtr call replaces that reference.
        /// </summary>
        public void setInitialExpressionPtr(CExpression pDisownedExpression) {
            COPASIPINVOKE.CModelEntity_setInitialExpressionPtr(swigCPtr, getCPtrAndAddReference(pDisownedExpression));
        }

        public void setExpressionPtr(CExpression pDisownedExpression) {
            COPASIPINVOKE.CModelEntity_setExpressionPtr(swigCPtr, getCPtrAndAddReference(pDisownedExpression));
        }
        
        public void setNotes(string notes) {
            COPASIPINVOKE.CModelEntity_setNotes(swigCPtr, notes);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string getNotes() {
            string ret = COPASIPINVOKE.CModelEntity_getNotes(swigCPtr);
            return ret;
        }
        
        public string getMiriamAnnotation() {
            string ret = COPASIPINVOKE.CModelEntity_getMiriamAnnotation(swigCPtr);
            return ret;
        }
        
        public void setMiriamAnnotation(string miriamAnnotation, string newId, string oldId) {
            COPASIPINVOKE.CModelEntity_setMiriamAnnotation(swigCPtr, miriamAnnotation, newId, oldId);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Looks up an annotation by name and rethrows native errors, while the overload taking an
        /// int index does not check for them.
        /// </summary>
        public string getUnsupportedAnnotation(string name) {
            string ret = COPASIPINVOKE.CModelEntity_getUnsupportedAnnotation__SWIG_0(swigCPtr, name);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool hasUnsupportedAnnotation(string name) {
            bool ret = COPASIPINVOKE.CModelEntity_hasUnsupportedAnnotation(swigCPtr, name);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Together with the index overloads of getUnsupportedAnnotation and
        /// getUnsupportedAnnotationName, this count lets callers walk the annotations by position.
        /// </summary>
        public int getNumUnsupportedAnnotations() {
            int ret = COPASIPINVOKE.CModelEntity_getNumUnsupportedAnnotations(swigCPtr);
            return ret;
        }
        
        public string getUnsupportedAnnotation(int index) {
            string ret = COPASIPINVOKE.CModelEntity_getUnsupportedAnnotation__SWIG_1(swigCPtr, index);
            return ret;
        }
        
        public string getUnsupportedAnnotationName(int index) {
            string ret = COPASIPINVOKE.CModelEntity_getUnsupportedAnnotationName(swigCPtr, index);
            return ret;
        }
        
        /// <summary>
        /// add, replace and remove each return the native success flag and rethrow any pending
        /// native error after the call.
        /// </summary>
        public bool addUnsupportedAnnotation(string name, string xml) {
            bool ret = COPASIPINVOKE.CModelEntity_addUnsupportedAnnotation(swigCPtr, name, xml);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool replaceUnsupportedAnnotation(string name, string xml) {
            bool ret = COPASIPINVOKE.CModelEntity_replaceUnsupportedAnnotation(swigCPtr, name, xml);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool removeUnsupportedAnnotation(string name) {
            bool ret = COPASIPINVOKE.CModelEntity_removeUnsupportedAnnotation(swigCPtr, name);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
