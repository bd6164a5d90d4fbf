using System.Drawing;
using System.Resources;

namespace SelsaRo.My.Resources
{
    // The program's own resources (SelsaRo.Resources.resources); the art is a blank placeholder.
    internal class Resources
    {
        private static readonly ResourceManager Manager = new ResourceManager("SelsaRo.Resources", typeof(Resources).Assembly);

        internal static Icon icon => (Icon)Manager.GetObject("icon");
    }
}
