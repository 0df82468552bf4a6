/*
 * Character sink that Output writes through; Screen and Outfile implement it, turning '\n' into
 * IO.OS line endings.
 */
using System;
using com.ms.vjsharp;

[com.ms.vjsharp.cor.JavaInterface]
[com.ms.vjsharp.cor.JavaFlags(1544)]
public interface Writer
{
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
	void  close();
	void  write(char value);
} //interface:Writer
