// Stand-in for the xnErrors COM server, which this host cannot run: Monitoring raises OnError with the
// error's six values on every advised sink. Choosing the action is the user's part of the real component;
// with no user here, it answers iErrAsk.
namespace ComServer
{
    using NorvoRa;

    public class xnErrorsServer : ComEventSource, xnErrors
    {
        private VBA.ErrObject m_LastError;

        public xnErrorsServer() : base(typeof(__xnErrors).GUID)
        {
        }

        public string WhoCreatedMe() => "xnErrors stand-in";

        public eErrorsManagement Monitoring(VBA.ErrObject objError, object objApp, string sModuleName, string sFunctionName, bool bCustom = false)
        {
            m_LastError = objError;
            Raise<__xnErrors>(t_Sink => t_Sink.OnError(objError.Number, objError.Description, objError.Source, objError.HelpFile, objError.HelpContext, objError.LastDllError));
            return eErrorsManagement.iErrAsk;
        }

        public void ClearError() => m_LastError?.Clear();

        public void Finalize() => m_LastError = null;
    }
}
