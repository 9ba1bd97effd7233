/*
 * Wraps an existing array as a fixed-size, read-only list that meets both the non-generic and the
 * generic collection interfaces. Count, indexing, enumeration, Contains, IndexOf and CopyTo pass
 * straight through to the wrapped array. Every member that would change contents or size throws
 * NotSupportedException. All members are explicit interface implementations, so they can be
 * reached only through an interface-typed reference.
 */
using System.Collections;

namespace Dtos;

#pragma warning disable CA1064,CA1711
internal sealed class Array<T> : IEnumerable, ICollection, IList,
        IEnumerable<T>, IReadOnlyCollection<T>, IReadOnlyList<T>, ICollection<T>, IList<T>
{
    /// <summary>
    /// The array is stored by reference, not copied, so later writes to the original array show
    /// through the wrapper. It must be non-null, or each member throws when it first touches it.
    /// </summary>
    private readonly T[] _items;
    public Array(T[] items) => _items = items;

    IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable)_items).GetEnumerator();

    int ICollection.Count => _items.Length;
    bool ICollection.IsSynchronized => false;
    object ICollection.SyncRoot => this;
    void ICollection.CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);

    /// <summary>
    /// Reads follow the array bounds, so an out-of-range index throws IndexOutOfRangeException. For
    /// new[] {1, 2, 3}, index 1 reads 2 and any write throws.
    /// </summary>
    object? IList.this[int index] { get => _items[index]; set => throw new NotSupportedException(); }
    bool IList.IsFixedSize => true;
    bool IList.IsReadOnly => true;
    int IList.Add(object? value) => throw new NotSupportedException();
    void IList.Clear() => throw new NotSupportedException();
    bool IList.Contains(object? value) => ((IList)_items).Contains(value);
    int IList.IndexOf(object? value) => ((IList)_items).IndexOf(value);
    void IList.Insert(int index, object? value) => throw new NotSupportedException();
    void IList.Remove(object? value) => throw new NotSupportedException();
    void IList.RemoveAt(int index) => throw new NotSupportedException();

    IEnumerator<T> IEnumerable<T>.GetEnumerator() => ((IEnumerable<T>)_items).GetEnumerator();

    int IReadOnlyCollection<T>.Count => _items.Length;
    T IReadOnlyList<T>.this[int index] => _items[index];

    int ICollection<T>.Count => _items.Length;
    bool ICollection<T>.IsReadOnly => true;
    void ICollection<T>.Add(T item) => throw new NotSupportedException();
    void ICollection<T>.Clear() => throw new NotSupportedException();
    bool ICollection<T>.Contains(T item) => ((ICollection<T>)_items).Contains(item);
    void ICollection<T>.CopyTo(T[] array, int arrayIndex) => ((ICollection<T>)_items).CopyTo(array, arrayIndex);
    bool ICollection<T>.Remove(T item) => throw new NotSupportedException();

    T IList<T>.this[int index] { get => _items[index]; set => throw new NotSupportedException(); }
    int IList<T>.IndexOf(T item) => ((IList<T>)_items).IndexOf(item);
    void IList<T>.Insert(int index, T item) => throw new NotSupportedException();
    void IList<T>.RemoveAt(int index) => throw new NotSupportedException();
}
