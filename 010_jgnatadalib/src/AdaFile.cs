using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;
using java.io;
using jgnat.adalib;
using jgnat.system;

namespace jgnat.adalib
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class AdaFile:AdaStreamBase, java.io.Serializable
	{
		/// <summary>
		/// target and source may be the same object, and then every assignment is a self-copy.
		/// </summary>
		public static AdaFile _deep_copy(AdaFile target, AdaFile source)
		{
			if (source == null)
			{
				return null;
			}
			// When target is null a new AdaFile is made, otherwise target is overwritten in place and
			// returned. Only a null source gives null.
			AdaFile copy;
			if ((copy = target) == null)
			{
				copy = new AdaFile();
			}
			copy.stream = source.stream;
			copy.name = source.name;
			copy.form = source.form;
			copy.mode = source.mode;
			copy.is_regular_file = source.is_regular_file;
			copy.is_temporary_file = source.is_temporary_file;
			copy.is_system_file = source.is_system_file;
			copy.is_text_file = source.is_text_file;
			copy.shared_status = source.shared_status;
			copy.access_method = source.access_method;
			copy.next = source.next;
			copy.prev = source.prev;
			// Base fields are copied between the two groups of own fields. Only field values are
			// copied, so stream, next and prev end up shared with source, not duplicated.
			AdaStreamBase._deep_copy(copy, source);
			copy.index = source.index;
			copy.file_size = source.file_size;
			copy.last_op = source.last_op;
			copy.update_mode = source.update_mode;
			return copy;
		}
		
		override public AdaControlled _deep_clone()
		{
			return _deep_copy(null, this);
		}
		
		public static AdaStreamBase CreateFile(AdaFile file)
		{
			// file is ignored, so every call yields a new file that has been initialised by
			// AdaFileOps._init_proc.
			AdaFile created = new AdaFile();
			AdaFileOps._init_proc(created);
			return created;
		}
		
		override public AdaStreamBase afcb_allocate()
		{
			return CreateFile(this);
		}
		
		/// <summary>
		/// Closing does nothing here, whatever A_1 holds.
		/// </summary>
		public static void CloseFile(AdaFile file, int A_1)
		{
		}
		
		override public void afcb_close(int A_1)
		{
			CloseFile(this, A_1);
		}
		
		/// <summary>
		/// Freeing does nothing here, whatever A_1 holds.
		/// </summary>
		public static void FreeFile(AdaFile file, int A_1)
		{
		}
		
		override public void afcb_free(int A_1)
		{
			FreeFile(this, A_1);
		}
		
		public static void ReadFile(AdaFile file, sbyte[] item, int first, int last, IntegerRef count)
		{
			// The count goes into a fresh IntegerRef and is copied out only after read__3 returns,
			// so count must not be null.
			IntegerRef result = new IntegerRef();
			
			AdaFileOps.read__3(file, item, first, last, result);
			count.all = result.all;
		}
		
		override public void read(sbyte[] item, int first, int last, IntegerRef count)
		{
			ReadFile(this, item, first, last, count);
		}
		
		public static void WriteFile(AdaFile file, sbyte[] item, int first, int last)
		{
			AdaFileOps.write__2(file, item, first, last);
		}
		
		override public void write(sbyte[] item, int first, int last)
		{
			WriteFile(this, item, first, last);
		}
		
		/// <summary>
		/// The size is always 0 and does not depend on file_size.
		/// </summary>
		public static long GetSize(AdaFile file)
		{
			return 0;
		}
		
		override public long _size()
		{
			return GetSize(this);
		}
		public int index = 0;
		
		public int file_size = 0;
		
		public int last_op = 0;
		
		public bool update_mode = false;
	}
}
