using System;
using com.ms.vjsharp;

public class Auszaehlreim
{
	public static void Main(System.String[] args)
	{
		// Forces the J# runtime's object support to initialise before any library class is used.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(com.ms.vjsharp.lang.ObjectImpl).TypeHandle);
		IO.write("Amount of childs: ");
		int n = IO.readInt();
		// Drops the rest of the input line, so the number's line ending is not left for the final
		// readLine.
		IO.readLn();
		IO.writeLn();
		
		DLinkedList list = new DLinkedList();
		
		for (int i = 1; i <= n; i++)
		{
			list.AddLast("Child " + i);
		}
		// From here on Next and Previous wrap around the circle and never reach a null end, so the
		// counting loops need no bounds checks.
		list.Close();
		
		// Starts one iterator for the whole game; removals go through it so its position stays on
		// the circle.
		DListIterator it = list.GetIterator();
		IO.writeLn("List of children:");
		// Prints each child once: with the circle closed, exactly GetLength steps return every
		// node a single time, in seating order.
		for (int j = 0; j < it.GetLength(); j++)
		{
			IO.writeLn((System.String) it.Next());
		}
		
		// Counts range from 1 to twice the number of children, so a count may go round the circle
		// more than once; for 5 children it is 1 to 10.
		Random rnd = new Random(1, 2 * n);
		int count = 0;
		bool next = false;
		
		// Overwritten by the counting loop before it is printed, because count is always at least
		// 1.
		System.String tokenToRemove = com.ms.vjsharp.lang.StringImpl.createString();
		// The first counter is Child 1, and this step also places the iterator on that child. With
		// no children there is none, and no round is played.
		System.String nameOfCurrent = it.HasNext() ? (System.String) it.Next() : null;
		
		while (it.GetLength() > 1)
		{
			// A new count is drawn every round, even as the circle shrinks, while the range stays
			// fixed at 1 to 2n.
			count = rnd.readInt();
			// Flips the direction every round; as next starts false, the first round counts
			// forward.
			next = !next;
			
			// After count steps in the chosen direction, the child last returned is the one that
			// is removed.
			for (int i = 0; i < count; i++)
			{
				if (next)
				{
					tokenToRemove = (System.String) it.Next();
				}
				else
				{
					tokenToRemove = (System.String) it.Previous();
				}
			}
			
			IO.writeLn("Name of child that counts: " + nameOfCurrent);
			IO.writeLn("counted to " + count + " and selected " + tokenToRemove + "\n");
			// Steps once more in the same direction to find who counts next, then steps back. The
			// step back makes the selected child the last returned node again, which is what
			// Remove acts on.
			if (next)
			{
				nameOfCurrent = (System.String) it.Next();
				it.Previous();
			}
			else
			{
				nameOfCurrent = (System.String) it.Previous();
				it.Next();
			}
			// Removes only the node returned last, that is, the selected child.
			it.Remove();
			
			// A fresh iterator, so that printing does not move the game iterator.
			DListIterator it2 = list.GetIterator();
			IO.writeLn("new list:");
			for (int j2 = 0; j2 < it2.GetLength(); j2++)
			{
				IO.writeLn((System.String) it2.Next());
			}
		}
		
		IO.write("\npress any key to exit...");
		IO.readLine();
		
		com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
	} //main

	[com.ms.vjsharp.cor.JavaFlags(0)]
	public Auszaehlreim()
	{
	} //novj.Auszaehlreim()

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.Auszaehlreim.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.Auszaehlreim.ToString()
} //Auszaehlreim

/// <summary>
/// Doubly linked list of nodes that can be made circular with Close and linear again with Open.
/// m_length counts nodes in both forms.
/// </summary>
public class DLinkedList
{
	[com.ms.vjsharp.cor.JavaFlags(4)]
	public /* protected */ System.Boolean m_is_circular;
	[com.ms.vjsharp.cor.JavaFlags(4)]
	public /* protected */ int m_length;
	[com.ms.vjsharp.cor.JavaFlags(4)]
	public /* protected */ DNode m_first;
	[com.ms.vjsharp.cor.JavaFlags(4)]
	public /* protected */ DNode m_last;
	
	public DLinkedList()
	{
		m_is_circular = false;
		m_length = 0;
		m_first = m_last = null;
	} //novj.DLinkedList.DLinkedList()
	
	public virtual int GetLength()
	{
		return m_length;
	} //novj.DLinkedList.GetLength()
	
	public virtual DListIterator GetIterator()
	{
		return new DListIterator(this);
	} //novj.DLinkedList.GetIterator()
	
	/// <summary>
	/// Precondition: the list is not empty, or m_first is null.
	/// </summary>
	public virtual System.Object GetFirst()
	{
		return m_first.GetObject();
	} //novj.DLinkedList.GetFirst()
	
	/// <summary>
	/// The new node's next is the old head. For an empty list it becomes both the head and the
	/// tail. A circular list is closed again.
	/// </summary>
	public virtual void AddFirst(System.Object obj)
	{
		DNode new_node = new DNode(obj, m_first, null);
		
		if (m_first == null)
		{
			m_first = m_last = new_node;
		}
		else
		{
			m_first.SetPrevious(new_node);
			m_first = new_node;
		}
		if (m_is_circular)
			Close();
		
		m_length++;
	} //novj.DLinkedList.AddFirst()
	
	/// <summary>
	/// Precondition: at least one node. In a circular list the ring is closed again between the
	/// new head and the tail, in both directions.
	/// </summary>
	public virtual void RemoveFirst()
	{
		m_first = m_first.GetNext();
		if (m_is_circular)
			Close();
		m_length--;
	} //novj.DLinkedList.RemoveFirst()
	
	public virtual System.Object GetLast()
	{
		return m_last.GetObject();
	} //novj.DLinkedList.GetLast()
	
	/// <summary>
	/// Mirror of AddFirst: the new node's previous is the old tail. A circular list is closed again.
	/// </summary>
	public virtual void AddLast(System.Object obj)
	{
		DNode new_node = new DNode(obj, null, m_last);
		
		if (m_first == null)
		{
			m_first = m_last = new_node;
		}
		else
		{
			m_last.SetNext(new_node);
			m_last = new_node;
		}
		if (m_is_circular)
			Close();
		
		m_length++;
	} //novj.DLinkedList.AddLast()
	
	/// <summary>
	/// Precondition: at least one node. In a circular list the ring is closed again between the
	/// head and the new tail, in both directions.
	/// </summary>
	public virtual void RemoveLast()
	{
		m_last = m_last.GetPrevious();
		if (m_is_circular)
			Close();
		m_length--;
	} //novj.DLinkedList.RemoveLast()
	
	/// <summary>
	/// Joins the tail to the head in both directions and sets the circular flag that the Add and
	/// Remove methods check. An empty list only gets the flag, and its first Add closes the ring.
	/// </summary>
	public virtual void Close()
	{
		if (m_first == null)
		{
			m_is_circular = true;
			return;
		}
		m_last.SetNext(m_first);
		m_first.SetPrevious(m_last);
		m_is_circular = true;
	} //novj.DLinkedList.Close()
	
	/// <summary>
	/// Breaks the ring again. Precondition: the list is not empty.
	/// </summary>
	public virtual void Open()
	{
		m_last.SetNext(null);
		m_first.SetPrevious(null);
		m_is_circular = false;
	} //novj.DLinkedList.Open()

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.DLinkedList.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.DLinkedList.ToString()
} //DLinkedList

/// <summary>
/// Cursor over a DLinkedList. m_forward is the node the next Next returns. m_backward is the node
/// last passed over. m_last_returned is the node that Remove deletes.
/// </summary>
public class DListIterator:DLinkedList
{
	private DNode m_forward;
	private DNode m_backward;
	private DNode m_last_returned;
	private DLinkedList m_list;
	
	public DListIterator(DLinkedList list)
	{
		m_forward = list.m_first;
		m_backward = m_last_returned = null;
		m_list = list;
	} //novj.DListIterator.DListIterator()
	
	/// <summary>
	/// Reports the length of the list being walked, not of this object's own inherited list fields.
	/// </summary>
	public override int GetLength()
	{
		return m_list.GetLength();
	} //novj.DListIterator.GetLength()
	
	public virtual bool HasNext()
	{
		return m_forward != null;
	} //novj.DListIterator.HasNext()
	
	public virtual System.Object Next()
	{
		m_last_returned = m_backward = m_forward;
		m_forward = m_forward.GetNext();
		
		return m_last_returned.GetObject();
	} //novj.DListIterator.Next()
	
	public virtual bool HasPrevious()
	{
		return m_backward != null;
	} //novj.DListIterator.HasPrevious()
	
	/// <summary>
	/// With no node passed over yet, it first steps forward once, so that Previous on a new
	/// iterator returns the node before the head.
	/// </summary>
	public virtual System.Object Previous()
	{
		if (!HasPrevious())
			Next();
		
		// The cursor moves back one node, and m_forward is reset to the node after it, so Next
		// returns the same node again.
		m_last_returned = m_backward = m_backward.GetPrevious();
		m_forward = m_backward.GetNext();
		
		return m_last_returned.GetObject();
	} //novj.DListIterator.Previous()
	
	/// <summary>
	/// Inserts between m_backward and m_forward. Clearing m_last_returned means Remove cannot act
	/// until Next or Previous is called again.
	/// </summary>
	public virtual void Add(System.Object obj)
	{
		m_last_returned = null;
		
		if (m_backward == null)
		{
			m_list.AddFirst(obj);
			m_backward = m_list.m_first;
		}
		else if (!HasNext())
		{
			m_list.AddLast(obj);
			m_backward = m_backward.GetNext();
		}
		else
		{
			DNode node = new DNode(obj, m_forward, m_backward);
			m_backward.SetNext(node);
			m_forward.SetPrevious(node);
			m_backward = node;
			// Nodes linked in by hand here bypass AddFirst and AddLast, so the length is bumped
			// here.
			m_list.m_length++;
		}
	} //novj.DListIterator.Add()
	
	/// <summary>
	/// Deletes m_last_returned. The head and tail cases go through the list so that m_first, m_last
	/// and the ring links stay right. Only one Remove is allowed per Next or Previous, because the
	/// reference is cleared at the end.
	/// </summary>
	public virtual void Remove()
	{
		if (m_last_returned == m_list.m_first)
		{
			m_list.RemoveFirst();
			m_backward = m_list.m_first;
		}
		else if (m_last_returned == m_list.m_last)
		{
			m_list.RemoveLast();
			// As for the head: Next gives the node after the removed one, Previous the one before.
			m_backward = m_forward;
		}
		else
		{
			// Middle node: m_forward is always the node after the last returned one, whether it
			// came from Next or Previous, so both neighbours get relinked.
			DNode node = m_last_returned.GetPrevious();
			node.SetNext(m_last_returned.GetNext());
			m_forward.SetPrevious(node);
			m_list.m_length--;
			// Clearing m_backward makes a following Previous call Next first.
			m_backward = null;
		}
		
		m_last_returned = null;
	} //novj.DListIterator.Remove()
} //DListIterator

/// <summary>
/// One list cell holding a payload and its next and previous links; null links mark the ends of a
/// non-circular list.
/// </summary>
public class DNode
{
	private System.Object m_data;
	private DNode m_next;
	private DNode m_previous;
	
	[com.ms.vjsharp.cor.JavaFlags(0)]
	public DNode()
	{
		m_previous = null;
		m_data = m_next = null;
	} //novj.DNode.DNode()
	
	[com.ms.vjsharp.cor.JavaFlags(0)]
	public DNode(System.Object obj)
	{
		m_data = obj;
		m_next = m_previous = null;
	} //novj.DNode.DNode()
	
	[com.ms.vjsharp.cor.JavaFlags(0)]
	public DNode(System.Object obj, DNode next, DNode previous)
	{
		m_data = obj;
		m_next = next;
		m_previous = previous;
	} //novj.DNode.DNode()
	
	public virtual bool HasNext()
	{
		return m_next != null;
	} //novj.DNode.HasNext()
	
	public virtual DNode GetNext()
	{
		return m_next;
	} //novj.DNode.GetNext()
	
	public virtual void SetNext(DNode next)
	{
		m_next = next;
	} //novj.DNode.SetNext()
	
	public virtual bool HasPrevious()
	{
		return m_previous != null;
	} //novj.DNode.HasPrevious()
	
	public virtual DNode GetPrevious()
	{
		return m_previous;
	} //novj.DNode.GetPrevious()
	
	public virtual void SetPrevious(DNode previous)
	{
		m_previous = previous;
	} //novj.DNode.SetPrevious()
	
	public virtual void SetObject(System.Object obj)
	{
		m_data = obj;
	} //novj.DNode.SetObject()
	
	public virtual System.Object GetObject()
	{
		return m_data;
	} //novj.DNode.GetObject()

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.DNode.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.DNode.ToString()
} //DNode
