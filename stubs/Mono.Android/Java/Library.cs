// Stand-in for the Java class library (java.nio, java.util, java.net, java.io, java.text) and
// org.json, as far as the bindings and the app take these types. Files are the host's files.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract class ByteBuffer : Java.Lang.Object
	{
		protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		Locale (string name) { Culture = CultureInfo.GetCultureInfo (name); }
		internal CultureInfo Culture { get; }
		public static Locale Italian { get; } = new Locale ("it");
	}

	[Register ("java/util/Timer", DoNotGenerateAcw = true)]
	public class Timer : Java.Lang.Object
	{
		protected Timer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed class URL : Java.Lang.Object
	{
		internal URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Text
{
	[Register ("java/text/NumberFormat", DoNotGenerateAcw = true)]
	public class NumberFormat : Java.Lang.Object
	{
		readonly CultureInfo culture;
		NumberFormat (CultureInfo culture) { this.culture = culture; }
		public static NumberFormat GetNumberInstance (Java.Util.Locale inLocale) => new NumberFormat (inLocale.Culture);
		/// <summary>Grouped, at most three decimals, as Java's number instance.</summary>
		public string Format (double number) => number.ToString ("#,##0.###", culture);
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string pathname) { Path = pathname; }
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public string Path { get; }
		public bool Exists () => System.IO.File.Exists (Path) || System.IO.Directory.Exists (Path);
		public long Length () => System.IO.File.Exists (Path) ? new System.IO.FileInfo (Path).Length : 0;

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			System.IO.Directory.CreateDirectory (Path);
			return true;
		}

		public override string ToString () => Path;
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public class InputStream : Java.Lang.Object
	{
		protected System.IO.Stream Stream;
		public int Read (byte[] b) { int n = Stream.Read (b, 0, b.Length); return n == 0 && b.Length > 0 ? -1 : n; }
		public void Close () => Stream?.Dispose ();
	}

	[Register ("java/io/FileInputStream", DoNotGenerateAcw = true)]
	public class FileInputStream : InputStream
	{
		public FileInputStream (File file)
		{
			try { Stream = System.IO.File.OpenRead (file.Path); } catch (System.IO.IOException e) { throw new FileNotFoundException (e.Message); }
		}
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public class OutputStream : Java.Lang.Object
	{
		protected System.IO.Stream Stream;
		public void Write (byte[] buffer, int offset, int count) => Stream.Write (buffer, offset, count);
		public void Flush () => Stream.Flush ();
		public void Close () => Stream.Dispose ();
	}

	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public class FileOutputStream : OutputStream
	{
		public FileOutputStream (string name)
		{
			try { Stream = System.IO.File.Create (name); } catch (System.IO.IOException e) { throw new FileNotFoundException (e.Message); }
		}
	}

	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public class Reader : Java.Lang.Object
	{
		internal System.IO.TextReader Text;
	}

	[Register ("java/io/InputStreamReader", DoNotGenerateAcw = true)]
	public class InputStreamReader : Reader
	{
		public InputStreamReader (System.IO.Stream stream) { Text = new System.IO.StreamReader (stream); }
	}

	[Register ("java/io/BufferedReader", DoNotGenerateAcw = true)]
	public class BufferedReader : Reader
	{
		public BufferedReader (Reader reader) { Text = reader.Text; }
		public string ReadLine () => Text.ReadLine ();
	}

	[Register ("java/io/RandomAccessFile", DoNotGenerateAcw = true)]
	public class RandomAccessFile : Java.Lang.Object
	{
		readonly System.IO.StreamReader reader;
		public RandomAccessFile (string name, string mode)
		{
			try { reader = new System.IO.StreamReader (name); } catch (System.IO.IOException e) { throw new FileNotFoundException (e.Message); }
		}
		public string ReadLine () => reader.ReadLine ();
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
