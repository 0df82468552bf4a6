/*
 * Character source that Input reads through; Keyboard and Infile implement it, returning IO.EOF at
 * the end.
 */
using System;
using com.ms.vjsharp;

[com.ms.vjsharp.cor.JavaFlags(1544)]
[com.ms.vjsharp.cor.JavaInterface]
public interface Reader
{
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
	void  close();
	char read();
} //interface:Reader
