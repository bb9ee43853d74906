/*
 * Holds a name and its extension as separate parts; ToString joins them directly, so ext must
 * carry its own leading dot.
 */
namespace SharpRenamer
{
    public class NameExt
    {
        public string name;
        public string ext;

        public NameExt()
        {
        }

        public NameExt(string name, string ext)
        {
            this.name = name;
            this.ext = ext;
        }

        public override string ToString()
        {
            return this.name + this.ext;
        }

    }
}
