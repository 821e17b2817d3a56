// Stand-in for the maker's GestoreLicenzeBL activation client, which asks a licence server that
// can't be reached here. It always refuses: no key, file, setting or date makes it pass.
namespace GestoreLicenzeBL
{
    public class Activation
    {
        public Activation(string configFileName, string softwareId)
        {
        }

        public bool CheckAttivazione()
        {
            return false;
        }
    }
}
