/*
 * Data wraps a byte array and offers comparison, slicing, file reading and writing, hex and text
 * conversion, and a loose search for a terminator sequence. MutableData adds resizing, trimming,
 * appending and inserting, each done by replacing the buffer with a new array. Several
 * constructors and ByteArray share the caller's array rather than copying it. Writes through
 * either side are therefore seen by both, until a MutableData change replaces its buffer. Text
 * conversions default to UTF-8.
 */
using System;
using System.Text;

namespace FENMEBEX.Common
{
	/// <summary>
	/// Wraps a byte array and supports reading character based protocol syntax.
	/// </summary>
	public class Data
	{
		/// <summary>
		/// The wrapped bytes. Length and the indexer read this field directly, and MutableData
		/// swaps it for a new array on every change in size.
		/// </summary>
		protected byte[] buffer;

		public static string ToHexString(byte[] bytes)
		{
			return new Data(bytes).ToHexString();
		}

		/// <summary>
		/// Compares byte by byte; a null argument throws NullReferenceException.
		/// </summary>
		public static bool IsEqual(Data d1, Data d2)
		{
			int l1 = d1.Length;
			int l2 = d2.Length;
			if (l1 != l2)
				return false;
			var dt1 = d1.ByteArray;
			var dt2 = d2.ByteArray;
			for (int i = 0; i < l1; i++)
			{
				if (dt1[i] != dt2[i])
					return false;
			}
			return true;
		}
		/// <summary>
		/// A range that runs past either end gives false rather than throwing. Negative offsets are
		/// not checked and throw on indexing. With length 0 and offsets in range, the result is
		/// true.
		/// </summary>
		public static bool IsEqual(Data d1, int d1Offset, Data d2, int d2Offset, int length)
		{
			if (d1Offset + length > d1.Length)
				return false;
			if (d2Offset + length > d2.Length)
				return false;
			var dt1 = d1.ByteArray;
			var dt2 = d2.ByteArray;
			for (int i = 0; i < length; i++)
			{
				if (dt1[i + d1Offset] != dt2[i + d2Offset])
					return false;
			}
			return true;
		}
		public static bool IsEqual(byte[] b1, byte[] b2)
		{
			int l1 = b1.Length;
			int l2 = b2.Length;
			if (l1 != l2)
				return false;

			for (int i = 0; i < l1; i++)
			{
				if (b1[i] != b2[i])
					return false;
			}
			return true;
		}
		public static bool IsEqual(byte[] b1, int b1Offset, byte[] b2, int b2Offset, int length)
		{
			if (b1Offset + length > b1.Length)
				return false;
			if (b2Offset + length > b2.Length)
				return false;

			for (int i = 0; i < length; i++)
			{
				if (b1[i + b1Offset] != b2[i + b2Offset])
					return false;
			}
			return true;
		}
		/// <summary>
		/// Any error yields an empty Data, so a missing file cannot be told apart from an empty
		/// one. The file is opened for reading only and may be open elsewhere.
		/// </summary>
		public static Data ReadFile(string filePath)
		{
			try
			{

				System.IO.FileStream stream = System.IO.File.Open(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);

				long size = stream.Length;
				byte[] buffer = new byte[size];
				stream.Read(buffer, 0, (int)size);
				stream.Close();

				return new Data(buffer);
			}
			catch
			{
				return new Data(new byte[0]);
			}
		}

		/// <summary>
		/// Shares the array, so later changes to it show through this Data.
		/// </summary>
		public Data(byte[] buffer)
		{
			this.buffer = buffer;
		}

		public Data(byte[] buffer, bool copy)
		{
			if (copy == false)
			{
				this.buffer = buffer;
			}
			else
			{
				this.buffer = new byte[buffer.Length];
				Array.Copy(buffer, this.buffer, buffer.Length);
			}
		}

		/// <summary>
		/// Copies a clamped range: from a 10-byte array, offset 8 and length 5 give 2 bytes. An
		/// offset at or past the end gives an empty Data.
		/// </summary>
		public Data(byte[] buffer, int offset, int length)
		{
			if (offset >= buffer.Length)
				this.buffer = new byte[0];
			else
			{
				int max = buffer.Length - offset;
				if (length > max)
					length = max;
				this.buffer = new byte[length];
				Array.Copy(buffer, offset, this.buffer, 0, length);
			}
		}

		/// <summary>
		/// Always copies, unlike Data(Data, false).
		/// </summary>
		public Data(Data data)
		{
			this.buffer = new byte[data.Length];
			Array.Copy(data.ByteArray, this.buffer, data.Length);
		}

		public Data(Data data, bool copy)
		{
			if (copy == false)
			{
				this.buffer = data.ByteArray;
			}
			else
			{
				this.buffer = new byte[data.Length];
				Array.Copy(data.ByteArray, this.buffer, data.Length);
			}
		}

		public Data(Data data, int offset, int length)
		{
			if (offset >= data.Length)
				this.buffer = new byte[0];
			else
			{
				int max = data.Length - offset;
				if (length > max)
					length = max;
				this.buffer = new byte[length];
				Array.Copy(data.ByteArray, offset, this.buffer, 0, length);
			}
		}

		public Data(int length)
		{
			this.buffer = new byte[length];
		}

		public Data(string str)
		{
			this.buffer = Encoding.UTF8.GetBytes(str);
		}

		public Data(string str, System.Text.Encoding enc)
		{
			this.buffer = enc.GetBytes(str);
		}

		public int Length { get { return buffer.Length; } }
		/// <summary>
		/// Returns the internal array, not a copy.
		/// </summary>
		public byte[] ByteArray { get { return buffer; } }
		public byte this[int index] { get { return buffer[index]; } }

		/// <summary>
		/// length is clamped to the bytes left after offset.
		/// </summary>
		public void Copy(out byte[] result, int offset, int length)
		{
			if (length > (buffer.Length - offset))
				length = buffer.Length - offset;

			result = new byte[length];
			Array.Copy(buffer, offset, result, 0, length);
		}

		/// <summary>
		/// The out value is the absolute index where the term starts, not a string length. In
		/// "ab\r\n" with offset 1 and term "\r\n", LookForTerm returns 2, so the text is "b" and
		/// length is 2. The term's own bytes are left out, and null is returned when the term isn't
		/// found.
		/// </summary>
		public string ReadThroughTerm(int offset, byte[] term, out int length)
		{
			length = LookForTerm(offset, term);
			if (length != -1)
				return System.Text.Encoding.UTF8.GetString(buffer, offset, length - offset);
			else
				return null;
		}

		/// <summary>
		/// The first term byte must match exactly, but each later byte may appear anywhere in the
		/// next term.Length*2 positions from i + j. For "\r\n", the text "\rab\n" therefore counts
		/// as a match at the '\r'. An empty term throws on term[0].
		/// </summary>
		public int LookForTerm(int offset, byte[] term)
		{
			// We're looking for a term in the form of: "\r\n"
			// firstly find the first character at the given offset
			for (int i = offset; i < buffer.Length; ++i)
			{
				// See if the first character matches
				if (buffer[i] != term[0])
					continue;

				bool found = true;
				// A match for the first character has been found...
				// See if we can match the other characters of the term
				for (int j = 1; j < term.Length; ++j)
				{
					bool matchFound = false;
					// You'd hope the term would appear next - or at least somewhere in 
					// the next few characters of the buffer
					for (int k = 0; k < term.Length * 2; ++k)
					{
						// Check the bounds
						if (i + j + k >= buffer.Length) break;

						if (buffer[i + j + k] == term[j])
						{
							matchFound = true;
							break;
						}
					}
					// Failure - we didn't find the match after looking for a few places
					if (!matchFound)
					{
						found = false;
						break;
					}
				}
				if (found == true)
					return i;
			}
			// Didn't manage to match the term!
			return -1;
		}

		public override string ToString()
		{
			return System.Text.Encoding.UTF8.GetString(buffer);
		}

		public string ToString(System.Text.Encoding encoding)
		{
			return encoding.GetString(buffer);
		}

		/// <summary>
		/// Each byte becomes two uppercase hex digits and a space, so {0x0A, 0xFF} gives "0A FF "
		/// with a trailing space; an empty buffer gives "".
		/// </summary>
		public string ToHexString()
		{
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < Length; i++)
			{
				sb.AppendFormat("{0:X2} ", this[i]);
			}
			return sb.ToString();
		}

		public bool WriteToFile(string filepath)
		{
			Exception e;
			return WriteToFile(filepath, out e);
		}

		public bool WriteToFile(string filepath, out Exception e)
		{
			try
			{
				e = null;

				// OpenOrCreate keeps an existing file, so SetLength first cuts or extends it to
				// the buffer size. Without that, a longer old file would keep its tail.
				using (System.IO.FileStream stream = System.IO.File.Open(filepath, System.IO.FileMode.OpenOrCreate))
				{
					stream.SetLength(buffer.Length);
					stream.Write(buffer, 0, buffer.Length);
					stream.Close();
				}
			}
			catch (Exception ex)
			{
				e = ex;
				return false;
			}
			return true;
		}
	}
	public partial class MutableData : Data
	{
		/// <summary>
		/// Starts empty; the Append and Insert methods grow it.
		/// </summary>
		public MutableData() : base(new byte[0])
		{
		}

		public void IncreaseLength(int extraLength)
		{
			SetLength(Length + extraLength);
		}

		/// <summary>
		/// Allocates a new array on every call and copies the smaller of the old and new lengths;
		/// added bytes are zero. Each append therefore copies the whole buffer.
		/// </summary>
		public void SetLength(int length)
		{
			byte[] tmp = buffer;

			buffer = new byte[length];
			if (tmp.Length > length)
				Array.Copy(tmp, buffer, length);
			else
				Array.Copy(tmp, buffer, tmp.Length);
		}

		/// <summary>
		/// Removes length bytes from the front; a length of Length or more empties the buffer.
		/// </summary>
		public void TrimStart(int length)
		{
			if (Length <= length)
				SetLength(0);
			else
			{
				int newLength = Length - length;
				byte[] newBuffer = new byte[newLength];
				Array.Copy(buffer, length, newBuffer, 0, newLength);

				buffer = newBuffer;
			}
		}

		public void TrimEnd(int length)
		{
			if (Length <= length)
				SetLength(0);
			else
			{
				SetLength(Length - length);
			}
		}

		public void AppendData(Data data)
		{
			if (data.Length == 0)
				return;
			AppendData(data.ByteArray);
		}

		public void AppendData(Data data, int offset, int length)
		{
			if (data.Length == 0)
				return;
			if (offset >= data.Length)
				return;
			int max = data.Length - offset;
			if (length > max)
				length = max;

			AppendData(data.ByteArray, offset, length);
		}

		public void AppendData(byte[] byteArray)
		{
			int length = Length,
					extra = byteArray.Length;

			if (extra == 0)
				return;
			SetLength(length + extra);

			Array.Copy(byteArray, 0, buffer, length, extra);
		}

		/// <summary>
		/// offset and length are clamped to the array. Nothing happens for an empty array, an
		/// offset past its end, or a length of zero or less.
		/// </summary>
		public void AppendData(byte[] byteArray, int offset, int length)
		{
			int mlength = Length,
					extra = byteArray.Length;

			if (extra == 0)
				return;
			if (offset >= extra)
				return;

			int max = extra - offset;
			if (length > max)
				length = max;
			if (length <= 0)
				return;

			SetLength(mlength + length);

			Array.Copy(byteArray, offset, buffer, mlength, length);
		}

		public void InsertData(int index, Data data)
		{
			if (data.Length == 0)
				return;
			InsertData(index, data.ByteArray);
		}

		public void InsertData(int index, Data data, int offset, int length)
		{
			if (data.Length == 0)
				return;
			if (offset >= data.Length)
				return;
			int max = data.Length - offset;
			if (length > max)
				length = max;

			InsertData(index, data.ByteArray, offset, length);
		}

		/// <summary>
		/// index must lie between 0 and Length: inserting "B" at index 1 into "AC" gives "ABC".
		/// </summary>
		public void InsertData(int index, byte[] byteArray)
		{
			int length, extra;

			length = Length;
			extra = byteArray.Length;
			if (extra == 0)
				return;
			byte[] newArray = new byte[length + extra];
			Array.Copy(buffer, 0, newArray, 0, index);
			Array.Copy(byteArray, 0, newArray, index, extra);
			Array.Copy(buffer, index, newArray, index + extra, (length - index));

			buffer = newArray;
		}

		/// <summary>
		/// length is clamped to what follows offset in byteArray, and the bytes go in at index as
		/// in the other overload.
		/// </summary>
		public void InsertData(int index, byte[] byteArray, int offset, int length)
		{
			int mlength = Length,
				extra = byteArray.Length;

			if (extra == 0)
				return;
			if (offset >= extra)
				return;
			int max = extra - offset;
			if (length > max)
				length = max;
			byte[] newArray = new byte[mlength + length];
			Array.Copy(buffer, 0, newArray, 0, index);
			Array.Copy(byteArray, offset, newArray, index, length);
			Array.Copy(buffer, index, newArray, index + length, (mlength - index));

			buffer = newArray;
		}
	}
}
