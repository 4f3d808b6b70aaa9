// Stand-in for the J# class library (vjslib): java.util.Vector, with the members jgnat.adalib calls.
namespace java.util {
    using System.Collections.Generic;

    /// <summary>
    /// A growable list of objects with 0-based positions. The capacity increment is kept only as
    /// the starting capacity hint: the list grows as needed.
    /// </summary>
    public class Vector {
        private readonly List<object> elements;

        public Vector(int initialCapacity, int capacityIncrement) {
            elements = new List<object>(initialCapacity);
        }

        public void addElement(object element) {
            elements.Add(element);
        }

        public int size() {
            return elements.Count;
        }

        public object elementAt(int index) {
            return elements[index];
        }

        public void removeElementAt(int index) {
            elements.RemoveAt(index);
        }

        public void insertElementAt(object element, int index) {
            elements.Insert(index, element);
        }
    }
}
