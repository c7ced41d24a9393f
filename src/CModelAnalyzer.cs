/*
 * Wraps a native model analyzer behind a managed handle. The public constructor creates the native
 * object from a model's pointer and takes ownership. writeReport and getReactionResults forward to
 * COPASIPINVOKE calls using that handle, and Dispose or the finalizer releases it. The handle and
 * the ownership flag are the only state, and Dispose replaces the handle with a zero handle.
 */
namespace org.WELTAVEX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CModelAnalyzer : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        internal CModelAnalyzer(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(CModelAnalyzer obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Hands ownership to the caller. It throws if this wrapper does not own the native object,
        /// then clears the flag so the Dispose that follows only zeroes the handle without
        /// deleting. It returns the handle read before disposal, and a null argument yields a zero
        /// handle.
        /// </summary>
        internal static HandleRef swigRelease(CModelAnalyzer obj) {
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
        
        ~CModelAnalyzer() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The lock and the zeroed handle make repeated calls, from Dispose and from the finalizer,
        /// delete the native object at most once.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        COPASIPINVOKE.delete_CModelAnalyzer(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public CModelAnalyzer(CModel model) : this(COPASIPINVOKE.new_CModelAnalyzer(CModel.getCPtr(model)), true) {
        }
        
        public void writeReport(SWIGTYPE_p_std__ostream os, bool rt, bool verbose) {
            COPASIPINVOKE.CModelAnalyzer_writeReport(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(os), rt, verbose);
            if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public CReactionResultStdVector getReactionResults() {
            CReactionResultStdVector ret = new CReactionResultStdVector(COPASIPINVOKE.CModelAnalyzer_getReactionResults(swigCPtr), false);
            return ret;
        }
    }
}
