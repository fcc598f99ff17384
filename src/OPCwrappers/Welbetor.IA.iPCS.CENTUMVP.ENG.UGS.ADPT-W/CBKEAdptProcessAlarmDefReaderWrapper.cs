/*
 * Owns an unmanaged block of sizeof(CBKEAdptProcessAlarmDefReader) bytes, allocated in the
 * constructor. Both the Dispose path, through ReleaseReader, and the finalizer path end in
 * FinalizeReader. FinalizeReader frees the block and nulls the pointer. Repeated calls do nothing,
 * and Dispose then suppresses the finalizer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT
{
    public partial class CBKEAdptProcessAlarmDefReaderWrap : IDisposable
    {
        private unsafe CBKEAdptProcessAlarmDefReader* pclsProcessAlarmReader;

        public unsafe CBKEAdptProcessAlarmDefReaderWrap()
        {
            this.pclsProcessAlarmReader = (CBKEAdptProcessAlarmDefReader*)Marshal.AllocHGlobal(sizeof(CBKEAdptProcessAlarmDefReader));
        }

        ~CBKEAdptProcessAlarmDefReaderWrap()
        {
            // The finalizer passes false, which still reaches FinalizeReader through the else
            // branch.
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ReleaseReader();
            }
            else
            {
                this.FinalizeReader();
            }
        }

        private void ReleaseReader()
        {
            this.FinalizeReader();
        }

        private unsafe void FinalizeReader()
        {
            if (this.pclsProcessAlarmReader != null)
            {
                Marshal.FreeHGlobal((IntPtr)this.pclsProcessAlarmReader);
                // Clearing the pointer stops a later Dispose or the finalizer from freeing the
                // same block twice.
                this.pclsProcessAlarmReader = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		
    }
	
	
}
