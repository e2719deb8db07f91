/*
 * A growable object array whose logical size is tracked separately from its capacity, edited by
 * opening or closing runs of slots at an index. shift opens a gap of length slots, moves later
 * items right and doubles capacity when needed. unshift closes a gap and halves capacity once the
 * array is mostly empty. Capacity never starts below 20.
 */
using IKVM.Runtime;
namespace de.melsavan.pleditor.ui.highligher {
    internal class ExpandingArray : java.lang.Object {
        /// <summary>
        /// Both ends are inclusive and are bounded by capacity, not by size.
        /// </summary>
        public virtual void fill(int from, int to, object item) {
            for (int index = from; index <= to; ++index)
                this.getItems()[index] = item;
        }

        public ExpandingArray(int startSize) {
            this.MIN_SIZE = 20;
            this.size = 0;
            this.setItems(new object[java.lang.Math.max(startSize, 20)]);
            this.setSize(startSize);
        }

        /// <summary>
        /// For example, with size 5 and capacity 20, shift(2, 3) moves items 2..4 to 5..7, clears
        /// 2..4 and gives size 8. If the new size were 21, a new 42-slot array would be allocated
        /// instead.
        /// </summary>
        public virtual void shift(int index, int length) {
            int newSize = this.getSize() + length;
            object[] target;
            if (newSize > this.getItems().Length)
                target = new object[newSize << 1];
            else
                target = this.getItems();
            if (target != this.getItems())
                ByteCodeHelper.arraycopy(this.getItems(), 0, target, 0, index);
            ByteCodeHelper.arraycopy(this.getItems(), index, target, index + length, this.getSize() - index);
            if (target == this.getItems() && this.getSize() > index)
                this.fill(index, index + length - 1, null);
            this.setItems(target);
            this.setSize(newSize);
        }

        /// <summary>
        /// The array is halved when the new size falls below a quarter of capacity and half the
        /// capacity would still exceed 20. For example, with capacity 80 and size 25, unshift(0, 6)
        /// gives size 19, which is below 20, so a 40-slot array is used.
        /// </summary>
        public virtual void unshift(int index, int length) {
            int newSize = this.getSize() - length;
            this.getItems();
            object[] target;
            if (newSize < this.getItems().Length >> 2 && this.getItems().Length >> 1 > 20)
                target = new object[this.getItems().Length >> 1];
            else
                target = this.getItems();
            if (target != this.getItems())
                ByteCodeHelper.arraycopy(this.getItems(), 0, target, 0, index);
            ByteCodeHelper.arraycopy(this.getItems(), index + length, target, index, newSize - index);
            this.setItems(target);
            this.setSize(newSize);
        }

        public virtual void setSize(int newSize) {
            this.size = newSize;
        }

        public virtual int getSize() {
            return this.size;
        }

        public virtual void setItems(object[] newItems) {
            this.items = newItems;
        }

        public virtual object[] getItems() {
            return this.items;
        }

        public readonly int MIN_SIZE;

        private object[] items;

        private int size;
    }
}
