// Stand-in for java.io.FilenameFilter (IKVM is not served).
namespace java.io
{
    public interface FilenameFilter
    {
        bool accept(File dir, string name);
    }
}
