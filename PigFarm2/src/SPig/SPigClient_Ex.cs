using System.Xml.Serialization;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

using System.Windows.Forms;

namespace PigFarm2.SPig {
}
