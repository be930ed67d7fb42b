/*
 * A configuration model that also records whether this session is master.
 */
namespace Core.Shared.Interfaces.Configuration
{
    public class SessionModel : ConfigurationModel
    {
        public bool IsMaster { get; private set; }

        public void SetIsMaster(bool isMaster)
        {
            IsMaster = isMaster;
        }
    }
}
