/*
 * Presents a native map from strings to CUnit objects as a .NET IDictionary. Keys are read by
 * creating a native iterator and asking it for the next key exactly Count times; Values, CopyTo
 * and the nested enumerator all start from such a key snapshot and then fetch each value with a
 * separate indexer lookup. Values come back as non-owning CUnit wrappers, so disposing them leaves
 * the map's entries intact. The enumerator notices changes only through a change in Count, and the
 * map's own lifetime follows the same ownership-flag pattern as the other wrappers.
 */
namespace org.WELTAVEX
{

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StringUnitMap : IDisposable, IDictionary<string, CUnit> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringUnitMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringUnitMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native map survives and its pointer goes to the caller;
  /// throws when this wrapper never owned it.
  /// </summary>
  internal static HandleRef swigRelease(StringUnitMap obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StringUnitMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so the finalizer and Dispose cannot both delete; the handle is zeroed whether or not it
  /// was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_StringUnitMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// The getter builds a new wrapper each time that does not own the native value; the setter
  /// passes the pointer of value, a null value becoming a zero handle.
  /// </summary>
  public CUnit this[string key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native lookups on a hit; on a miss the indexer is never called and value is null.
  /// </summary>
  public bool TryGetValue(string key, out CUnit value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  /// <summary>
  /// Casts the unsigned native size to int.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Builds a fresh list on every access; for Count 3 the iterator is created once, get_next_key is
  /// called three times, then the iterator is destroyed, and for Count 0 no iterator is made.
  /// </summary>
  public ICollection<string> Keys {
    get {
      ICollection<string> keyCollection = new List<string>();
      int count = this.Count;
      if (count > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < count; i++)
          keyCollection.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keyCollection;
    }
  }

  /// <summary>
  /// Goes through the enumerator, so each value is a separate indexer lookup by key.
  /// </summary>
  public ICollection<CUnit> Values {
    get {
      ICollection<CUnit> valueCollection = new List<CUnit>();
      foreach (KeyValuePair<string, CUnit> pair in this)
        valueCollection.Add(pair.Value);
      return valueCollection;
    }
  }

  public void Add(KeyValuePair<string, CUnit> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when Contains accepts the given value for it.
  /// </summary>
  public bool Remove(KeyValuePair<string, CUnit> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<string, CUnit> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<string, CUnit>[] array)
  {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Checks run in order: null array, negative index, rank, then room; with Count 3, arrayIndex 2
  /// and Length 4, 2+3 &gt; 4 throws before anything is copied.
  /// </summary>
  public void CopyTo(KeyValuePair<string, CUnit>[] array, int arrayIndex)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Pairs land at arrayIndex+i in the order the Keys snapshot returned them.
    IList<string> keyList = new List<string>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      string currentKey = keyList[i];
      array.SetValue(new KeyValuePair<string, CUnit>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<string, CUnit>> IEnumerable<KeyValuePair<string, CUnit>>.GetEnumerator() {
    return new StringUnitMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StringUnitMapEnumerator(this);
  }

  public StringUnitMapEnumerator GetEnumerator() {
    return new StringUnitMapEnumerator(this);
  }

  /// <summary>
  /// Holds a key snapshot and the Count seen at creation; later inserts or removals change Count
  /// and stop MoveNext.
  /// </summary>
  public sealed class StringUnitMapEnumerator : IEnumerator, IEnumerator<KeyValuePair<string, CUnit>>
  {
    private StringUnitMap collectionRef;
    private IList<string> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StringUnitMapEnumerator(StringUnitMap collection) {
      collectionRef = collection;
      keyCollection = new List<string>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<string, CUnit> Current {
      // currentIndex is -1 until the first MoveNext, and currentObject is null whenever MoveNext
      // last returned false.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<string, CUnit>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Stops when the next index passes the end or Count differs from the snapshot; with a snapshot
    /// of 2, adding a key after the first step makes Count 3, so this returns false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        string currentKey = keyCollection[currentIndex];
        // The value is looked up at this moment, not taken from the snapshot.
        currentObject = new KeyValuePair<string, CUnit>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first, then throws if Count changed; the key snapshot itself is not rebuilt.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the enumerator holds no native resource.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public StringUnitMap() : this(COPASIPINVOKE.new_StringUnitMap__SWIG_0(), true) {
  }

  public StringUnitMap(StringUnitMap other) : this(COPASIPINVOKE.new_StringUnitMap__SWIG_1(StringUnitMap.getCPtr(other)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = COPASIPINVOKE.StringUnitMap_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = COPASIPINVOKE.StringUnitMap_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    COPASIPINVOKE.StringUnitMap_Clear(swigCPtr);
  }

  /// <summary>
  /// The false flag leaves the returned CUnit owned by the native map.
  /// </summary>
  private CUnit getitem(string key) {
    CUnit ret = new CUnit(COPASIPINVOKE.StringUnitMap_getitem(swigCPtr, key), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, CUnit x) {
    COPASIPINVOKE.StringUnitMap_setitem(swigCPtr, key, CUnit.getCPtr(x));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = COPASIPINVOKE.StringUnitMap_ContainsKey(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, CUnit value) {
    COPASIPINVOKE.StringUnitMap_Add(swigCPtr, key, CUnit.getCPtr(value));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = COPASIPINVOKE.StringUnitMap_Remove(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each iterator from here must be handed back to destroy_iterator; only Keys uses this trio, in
  /// that order.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = COPASIPINVOKE.StringUnitMap_create_iterator_begin(swigCPtr);
    return ret;
  }

  private string get_next_key(IntPtr swigiterator) {
    string ret = COPASIPINVOKE.StringUnitMap_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    COPASIPINVOKE.StringUnitMap_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
