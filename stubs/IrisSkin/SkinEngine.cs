// Stand-in for Sunisoft.IrisSkin.SkinEngine (IrisSkin2.dll, a commercial skin engine that is not shipped):
// it keeps the settings the forms give it and paints nothing; the forms keep their own look.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine()
        {
        }

        public SkinEngine(Component component)
        {
        }

        public string SerialNumber { get; set; }
        public string SkinFile { get; set; }
        public bool Enable3rdControl { get; set; }
    }
}
