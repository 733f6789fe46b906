/*
 * Abstract base that holds the cloud service listener and keeps Request's shared RequestListener
 * pointing at the same object, both at construction and whenever CloudServiceListener is
 * reassigned.
 */
using GartaTo.Models;
using DraneTix.WebService.Models.Recognition;
using GartaTo.DataContracts.App;
using DraneTix.WebService;

namespace GartaTo.Commons.Data
{
    public abstract class ICloudService
    {
        private ICloudServiceListener _cloudServiceListener;
        public ICloudServiceListener CloudServiceListener
        {
            get { return _cloudServiceListener; }
            set
            {
                _cloudServiceListener = value;
                Request.RequestListener = value;
            }
        }

        public ICloudService(ICloudServiceListener cloudServiceListener)
        {
            _cloudServiceListener = cloudServiceListener;
            Request.RequestListener = cloudServiceListener;
        }
    }
}
