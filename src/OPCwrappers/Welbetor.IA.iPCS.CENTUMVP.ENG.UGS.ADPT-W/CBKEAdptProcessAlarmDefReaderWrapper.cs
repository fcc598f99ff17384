using System;
using System.Runtime.ExceptionServices;

namespace Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT
{
    public partial class CBKEAdptProcessAlarmDefReaderWrap : IDisposable
    {
        private unsafe CBKEAdptProcessAlarmDefReader* pclsProcessAlarmReader;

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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		
    }
	
	
}
