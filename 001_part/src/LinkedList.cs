/*
 * Singly linked list with a cursor: GetFirst or GetLast sets m_last_returned, and then HasNext and
 * GetNext walk forward from that node.
 */
using System;

public class LinkedList {
     public Node m_first;
     public Node m_last;
     public Node m_last_returned;
     public int m_length;

     public LinkedList() {
	  m_length = 0;
	  m_first = null;
	  m_last = null;
	  m_last_returned = null; // no previous element
     }

     /// <summary>
     /// On an empty list m_first is null, so this call throws.
     /// </summary>
     public virtual object GetFirst() {
	  m_last_returned = m_first;
	  return m_first.GetObject();
     }

     public virtual object GetLast() {
	  m_last_returned = m_last;
	  return m_last.GetObject();
     }

     /// <summary>
     /// The new node links to the old head, so m_last changes only when the list was empty.
     /// </summary>
     public virtual void AddFirst(Object obj) {
	  Node node = new Node(obj, m_first);
	  if (m_first == null) {
	       m_first = m_last = node;
	  }
	  else
	       m_first = node;

	  m_length++;
     }

     public virtual void AddLast(Object obj) {
	  Node node = new Node(obj);
	  if (m_first == null) {
	       m_first = m_last = node;
	  }
	  else {
	       m_last.SetNext(node);
	       m_last = node;
	  }
	  m_length++;
     }

     public virtual int GetLength() {
	  return m_length;
     }

     /// <summary>
     /// Call GetFirst or GetLast first, or m_last_returned is null.
     /// </summary>
     public virtual bool HasNext() {
	  return m_last_returned.HasNext();
     }

     public virtual object GetNext() {
	  m_last_returned = m_last_returned.GetNext();
	  return m_last_returned.GetObject();
     }
}
