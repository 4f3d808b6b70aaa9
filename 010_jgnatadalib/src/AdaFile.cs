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
		/// A_0 and A_1 may be the same object, and then every assignment is a self-copy.
		/// </summary>
		public static AdaFile _deep_copy(AdaFile A_0, AdaFile A_1)
		{
			if (A_1 == null)
			{
				return null;
			}
			// When A_0 is null a new AdaFile is made, otherwise A_0 is overwritten in place and
			// returned. Only a null A_1 gives null.
			AdaFile tempObject;
			if ((tempObject = A_0) == null)
			{
				tempObject = new AdaFile();
			}
			((AdaFile)tempObject).stream = ((AdaFile) A_1).stream;
			((AdaFile)tempObject).name = ((AdaFile) A_1).name;
			((AdaFile)tempObject).form = ((AdaFile) A_1).form;
			((AdaFile)tempObject).mode = ((AdaFile) A_1).mode;
			((AdaFile)tempObject).is_regular_file = ((AdaFile) A_1).is_regular_file;
			((AdaFile)tempObject).is_temporary_file = ((AdaFile) A_1).is_temporary_file;
			((AdaFile)tempObject).is_system_file = ((AdaFile) A_1).is_system_file;
			((AdaFile)tempObject).is_text_file = ((AdaFile) A_1).is_text_file;
			((AdaFile)tempObject).shared_status = ((AdaFile) A_1).shared_status;
			((AdaFile)tempObject).access_method = ((AdaFile) A_1).access_method;
			((AdaFile)tempObject).next = ((AdaFile) A_1).next;
			((AdaFile)tempObject).prev = ((AdaFile) A_1).prev;
			// Base fields are copied between the two groups of own fields. Only field values are
			// copied, so stream, next and prev end up shared with A_1, not duplicated.
			AdaStreamBase._deep_copy(((AdaFile) tempObject), (AdaStreamBase) A_1);
			((AdaFile)tempObject).index = ((AdaFile) A_1).index;
			((AdaFile)tempObject).file_size = ((AdaFile) A_1).file_size;
			((AdaFile)tempObject).last_op = ((AdaFile) A_1).last_op;
			((AdaFile)tempObject).update_mode = ((AdaFile) A_1).update_mode;
			return ((AdaFile) tempObject);
		}
		
		override public AdaControlled _deep_clone()
		{
			return _deep_copy(null, this);
		}
		
		public static AdaStreamBase CreateFile(AdaFile A_0)
		{
			AdaFile tempObject;
			// A_0 is ignored, so every call yields a new file that has been initialised by
			// AdaFileOps._init_proc.
			tempObject = new AdaFile();
			AdaFileOps._init_proc(((AdaFile) tempObject));
			return ((AdaFile) tempObject);
		}
		
		override public AdaStreamBase afcb_allocate()
		{
			return CreateFile(this);
		}
		
		/// <summary>
		/// Closing does nothing here, whatever A_1 holds.
		/// </summary>
		public static void CloseFile(AdaFile A_0, int A_1)
		{
		}
		
		override public void afcb_close(int A_1)
		{
			CloseFile(this, A_1);
		}
		
		public static void FreeFile(AdaFile A_0, int A_1)
		{
			if (A_0 != null)
			{
				object tempObject;
				tempObject = null;
				tempObject = null;
			}
		}
		
		override public void afcb_free(int A_1)
		{
			FreeFile(this, A_1);
		}
		
		public static void ReadFile(AdaFile A_0, sbyte[] A_1, int A_2, int A_3, IntegerRef A_4)
		{
			// The count goes into a fresh IntegerRef and is copied out only after read__3 returns,
			// so A_4 must not be null.
			IntegerRef tempObject;
			tempObject = new IntegerRef();
			
			AdaFileOps.read__3(A_0, A_1, A_2, A_3, ((IntegerRef) tempObject));
			A_4.all = ((IntegerRef) tempObject).all;
		}
		
		override public void read(sbyte[] A_1, int A_2, int A_3, IntegerRef A_4)
		{
			ReadFile(this, A_1, A_2, A_3, A_4);
		}
		
		public static void WriteFile(AdaFile A_0, sbyte[] A_1, int A_2, int A_3)
		{
			AdaFileOps.write__2(A_0, A_1, A_2, A_3);
		}
		
		override public void write(sbyte[] A_1, int A_2, int A_3)
		{
			WriteFile(this, A_1, A_2, A_3);
		}
		
		/// <summary>
		/// The size is always 0 and does not depend on file_size.
		/// </summary>
		public static long GetSize(AdaFile A_0)
		{
			return ((long) 0);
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
