// Stand-in for XNA's input (Microsoft.Xna.Framework.Input): the project only names the namespace.
namespace Microsoft.Xna.Framework.Input
{
    public enum Keys { None }
}
