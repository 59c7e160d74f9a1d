// Stand-in for the ijw.Next.Log and ijw.Next.AppConfig namespaces: only the types that src/ names.
namespace ijw.Next.Log
{
    /// <summary>
    /// A logger handed along by the parsers and the reader mocks; none of its members is called.
    /// </summary>
    public interface ILogger
    {
    }
}

namespace ijw.Next.AppConfig
{
    /// <summary>
    /// Base of the configurations.
    /// </summary>
    public class Config
    {
    }
}
