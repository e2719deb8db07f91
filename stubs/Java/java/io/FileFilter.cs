// Stand-in for java.io.FileFilter (IKVM is not served).
namespace java.io
{
    public interface FileFilter
    {
        bool accept(File pathname);
    }
}
