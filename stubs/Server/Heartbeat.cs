// Stand-in for the heartbeat service (UserHeartbeat's WF/API/heartbeat), the public-IP lookup it asks first, and a service the chain authentication uploads to (cusChainauth.UploadServiceWeb).
using System.Collections.Concurrent;
using System.Collections.Specialized;

namespace Server
{
    public partial class StandInServer
    {
        /// <summary>
        /// The heartbeats received, each as its form (user_id, datas).
        /// </summary>
        public ConcurrentQueue<NameValueCollection> Heartbeats { get; } = new ConcurrentQueue<NameValueCollection>();

        /// <summary>
        /// Keeps a heartbeat.
        /// </summary>
        [Answers("WF/API/heartbeat")]
        private object heartbeat(Request request)
        {
            Heartbeats.Enqueue(request.Form);
            return "ok";
        }

        /// <summary>
        /// The public-IP lookup: the caller's address.
        /// </summary>
        [Answers("ip")]
        private object ip(Request request)
        {
            return request.RemoteAddress;
        }

        /// <summary>
        /// A service that takes the uploaded authentication and says so.
        /// </summary>
        [Answers("auth/upload")]
        private object authUpload(Request request)
        {
            return "ok";
        }

        /// <summary>
        /// A service that takes the upload but answers nothing.
        /// </summary>
        [Answers("auth/silent")]
        private object authSilent(Request request)
        {
            return "";
        }
    }
}
