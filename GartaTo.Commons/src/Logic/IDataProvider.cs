using GartaTo.Models;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Despite the interface-style name, this is an abstract class holding the connection listener
    /// for subclasses.
    /// </summary>
    public abstract class IDataProvider
    {

        private IConnectionListener _connectionListener;

        protected IConnectionListener ConnectionListener
        {
            get { return _connectionListener;  }
        }

        /// <summary>
        /// The listener is stored once and never replaced; null is accepted and passed through to
        /// subclasses.
        /// </summary>
        public IDataProvider(IConnectionListener connectionListener)
        {
            _connectionListener = connectionListener;
        }

        /// <summary>
        /// Save to local DB
        /// </summary>
        /// <param name="content"></param>
        public abstract void SaveMarkerContent(Content content);

        /// <summary>
        /// Save to local DB
        /// </summary>
        /// <param name="contentGroup"></param>
        public abstract void SaveMarkerContentGroup(ContentGroup contentGroup);

    }
}
