/*
 * One cell of a singly linked chain that holds a data object and a link to the next cell, which
 * LinkedList reads and relinks through HasNext, GetNext and SetNext.
 */
using System;

public class Node {
     private Object m_data;
     private Node m_next;

     public Node() {
	  m_data = null;
	  m_next = null;
     }

     public Node(Object obj) {
	  m_data = obj;
	  m_next = null;
     }

     public Node(Object obj, Node next) {
	  m_data = obj;
	  m_next = next;
     }

     public virtual bool HasNext() {
	  return (m_next != null);
     }

     public virtual Node GetNext() {
	  return m_next;
     }

     public virtual void SetNext(Node next) {
	  m_next = next;
     }
     
     public virtual void SetObject(Object obj) {
	  m_data = obj;
     }

     public virtual Object GetObject() {
	  return m_data;
     }
}
