/*
 * Holds one request: the script name appended to the configured server URL, the HTTP method, and
 * the form-encoded body to which credentials get appended.
 */
namespace SelsaRo
{
    // One request to a server script, run by ServerDialog.ContactServer.
    public class ServerContactJob
    {
        public string ScriptFilename;
        public string TransmissionMethod;
        public string Data;

        public ServerContactJob()
        {
        }

        public ServerContactJob(string Script, string Method, string JobData, int Unused = 0)
        {
            ScriptFilename = Script;
            TransmissionMethod = Method;
            Data = JobData;
        }
    }
}
