/*
 * Holds a non-negative decimal integer both as its digit string and as a list of base-100 values.
 * The values are taken two digits at a time from the right, least significant first. Add and
 * Subtract walk both lists pair by pair, write a new zero-padded digit string and rebuild the list
 * from it, so the object changes in place. ToString rebuilds the text from the list and strips
 * leading zeros.
 */
using System;
using com.ms.vjsharp;
using java.lang;


public class BigNumber
{
	/// <summary>
	/// BASE must equal 10 to the power of TOKEN_LENGTH, because a two-digit token holds 0 to 99;
	/// changing one without the other breaks carries and padding.
	/// </summary>
	const int BASE = 100;
	const int TOKEN_LENGTH = 2;
	string m_string;
	LinkedList m_list;
	
	public BigNumber(string number)
	{	
		m_string = number;
		m_list = this.ToList(m_string);
	}
	
	public override string ToString()
	{
		string ret = "", rec = "";
		rec = rec + ((Integer)m_list.GetFirst()).intValue();
		// Pads only when the stored string is longer than the text built so far. For "100" (list
		// 0, 1) the low pair becomes "00" and the top one stays "1".
		ret = ret.Length + TOKEN_LENGTH > m_string.Length ? rec : rec.PadLeft(TOKEN_LENGTH,'0');
		
		while(m_list.HasNext())
		{
			rec = "";
			rec = rec + ((Integer)m_list.GetNext()).intValue();

			if(ret.Length + TOKEN_LENGTH > m_string.Length)
				ret = ret.Insert(0,rec);
			else
				ret = ret.Insert(0,rec.PadLeft(TOKEN_LENGTH,'0'));
		}

		while(ret.StartsWith("0") && ret.Length != 1)
			ret = ret.Remove(0,1);
		
		return ret;
	}
	
	public virtual string Add(string number)
	{		
		m_string = "";
		int carry = 0;
		string rec = "";
		LinkedList lNumber = this.ToList(number);
		
		int maxLength = lNumber.GetLength() <= m_list.GetLength()? m_list.GetLength():lNumber.GetLength();
		
		Integer tmp1 = (Integer)m_list.GetFirst();
		Integer tmp2 = (Integer)lNumber.GetFirst();
		
		for(int i=0; i<maxLength; i++)
		{
			int result = tmp1.intValue() + tmp2.intValue() + carry;			
			rec = "";
			rec = rec + result%BASE;
			m_string = m_string.Insert(0,rec.PadLeft(TOKEN_LENGTH,'0'));

			// A pair sum is at most 99 + 99 + 1, so the carry is 0 or 1. For 99 + 1 the pair gives
			// "00" with carry 1, and the block below prepends the "1".
			carry = result >= BASE ? 1 : 0;

			tmp1 = m_list.HasNext() == false ? new Integer(0) : ((Integer)m_list.GetNext());
			tmp2 = lNumber.HasNext() == false ? new Integer(0) : ((Integer)lNumber.GetNext());
		}	
		
		if(carry == 1)
		{
			int result = tmp1.intValue() + tmp2.intValue() + carry;			
			rec = "";
			rec = rec + result%BASE;
			m_string = m_string.Insert(0,rec);
		}	
		
		m_list = this.ToList(m_string);	
		return m_string;
	}
	
	public virtual string Subtract(string number)
	{
		m_string="";
		int exceed = 0;
		string rec="";
		LinkedList lNumber = this.ToList(number);

		int maxLength = lNumber.GetLength() <= m_list.GetLength()? m_list.GetLength():lNumber.GetLength();

		Integer tmp1 = (Integer)m_list.GetFirst();
		Integer tmp2 = (Integer)lNumber.GetFirst();
		
		for(int i=0; i<maxLength; i++)
		{
			int result = tmp1.intValue() - tmp2.intValue() - exceed;
			
			if(result < 0)
			{
				result += BASE;
				exceed = 1;
			}
			else
				exceed = 0;

			rec="";
			rec = rec + result;
			m_string = m_string.Insert(0,rec.PadLeft(TOKEN_LENGTH,'0'));

			tmp1 = m_list.HasNext() == false ? new Integer(0) : ((Integer)m_list.GetNext());
			tmp2 = lNumber.HasNext() == false ? new Integer(0) : ((Integer)lNumber.GetNext());
		}
		m_list = this.ToList(m_string);
		return m_string;	
	}
	
	private LinkedList ToList(string number)
	{	
		int completeTokens = number.Length/TOKEN_LENGTH;
		int rest = number.Length % TOKEN_LENGTH;
		int i=0;
		Integer rec;
		LinkedList list = new LinkedList();
		for(; i<completeTokens; i++)
		{
			rec = Integer.valueOf(number.Substring(number.Length-TOKEN_LENGTH, TOKEN_LENGTH));
			list.AddLast(rec);
			number = number.Substring(0,number.Length-TOKEN_LENGTH);
		}
		if(rest > 0)
		{	rec = Integer.valueOf(number.Substring(number.Length-rest, rest));
			list.AddLast(rec);
		}
		return list;
	}
}
