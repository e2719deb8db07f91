// Stand-in for java.util.ListIterator (IKVM is not served).
namespace java.util
{
    public interface ListIterator : Iterator
    {
        bool hasPrevious();
        object previous();
        int nextIndex();
        int previousIndex();
        void set(object o);
        void add(object o);
    }
}
