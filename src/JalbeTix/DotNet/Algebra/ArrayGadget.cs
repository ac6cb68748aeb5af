/*
 * Static helpers treat a T[] passed by ref as a growable list. Each change allocates a new array,
 * copies the kept elements into it and writes it back through the ref, so anyone still holding the
 * old array sees the old contents. Add and Insert treat a null array as empty.
 */
namespace JalbeTix.DotNet.Algebra
{
    internal class ArrayGadget
    {
        public ArrayGadget()
        {
        }

        /// <summary>
        /// Replaces the reference with a fresh zero-length array instead of clearing the old one in
        /// place.
        /// </summary>
        public static void Clear<T>(ref T[] elements)
        {
            elements = new T[0];
        }

        public static void Add<T>(ref T[] elements, T elementToAdd)
        {
            // A null array counts as length 0, so Add on null yields a one-element array.
            int sizeOriginal = elements != null ? elements.Length : 0;

            T[] elementsNew = new T[sizeOriginal + 1];
            if (0 < sizeOriginal)
            {
                System.Array.Copy(elements, elementsNew, sizeOriginal);
            }
            elementsNew[elementsNew.Length - 1] = elementToAdd;

            elements = elementsNew;
        }

        /// <summary>
        /// Reallocates once per added element, so adding m items copies a growing array m times.
        /// </summary>
        public static void Add<T>(ref T[] elements, T[] elementsToAdd)
        {
            foreach (T elementToAdd in elementsToAdd)
            {
                Add(ref elements, elementToAdd);
            }
        }

        public static void Insert<T>(ref T[] elements, T[] elementsToInsert, int index, int length)
        {
            // Needs 0 <= index <= current length and length <= elementsToInsert.Length. For
            // example, inserting {x,y} into {a,b,c} at index 1 with length 2 gives {a,x,y,b,c}.
            int sizeOriginal = elements != null ? elements.Length : 0;

            T[] elementsNew = new T[sizeOriginal + length];

            if (0 < sizeOriginal)
            {
                // Copy first leg
                if (0 < index)
                {
                    System.Array.Copy(elements, 0, elementsNew, 0, index);
                }

                // Copy in-between
                System.Array.Copy(elementsToInsert, 0, elementsNew, index, length);

                // Copy last leg
                System.Array.Copy(elements, index, elementsNew, index + length, sizeOriginal - index);
            }
            else
            {
                // With a null or empty target the index is ignored, and the first length items of
                // elementsToInsert become the whole array.
                System.Array.Copy(elementsToInsert, elementsNew, length);
            }

            elements = elementsNew;
        }

        public static void Remove<T>(ref T[] elements, int index, int length)
        {
            // elements must be non-null and index+length must not exceed its length. For example,
            // removing index 1, length 2 from {a,b,c,d} leaves {a,d}.
            T[] elementsNew = new T[elements.Length - length];

            // Copy first leg
            if (0 < index)
            {
                System.Array.Copy(elements, 0, elementsNew, 0, index);
            }

            // Copy last leg
            System.Array.Copy(elements, index + length, elementsNew, index, elements.Length - (index + length));

            elements = elementsNew;
        }

        public static T[] MakeCopy<T>(T[] elements)
        {
            // Shallow copy: reference-type elements are shared with the source array.
            T[] elementsCopy = new T[elements.Length];
            System.Array.Copy(elements, elementsCopy, elementsCopy.Length);
            return elementsCopy;
        }

        public static string ToCsv<T>(T[] elements)
        {
            // Merge elements
            var elementsMerged = string.Empty;
            for(int i = 0; i < elements.Length; i++)
            {
                if (0 < i)
                {
                    elementsMerged += ",";
                }

                // Null entries become empty fields, so {"a", null, "c"} gives "a,,c". An empty
                // array gives an empty string.
                if (null == elements[i])
                {
                    elementsMerged += string.Empty;
                }
                else
                {
                    elementsMerged += elements[i].ToString();
                }
            }

            return elementsMerged;
        }
    }
}
