// Stands in for the Win32 kernel32 private-profile functions (GetPrivateProfileString,
// GetPrivateProfileInt, WritePrivateProfileString, GetPrivateProfileSection), which Mono does not
// have: a small managed reader and writer of INI files with the same calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

public static class Kernel
{
	public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
	{
		string value = Find(filePath, section, key) ?? (def ?? "").TrimEnd();
		if (value.Length > size - 1)
			value = value.Substring(0, Math.Max(size - 1, 0));
		retVal.Length = 0;
		retVal.Append(value);
		return value.Length;
	}

	public static int GetPrivateProfileInt(string section, string key, int def, string filePath)
	{
		string value = Find(filePath, section, key);
		if (value == null)
			return def;
		// As kernel32: the leading digits count, a value that starts with none gives 0.
		int end = 0;
		while (end < value.Length && (Char.IsDigit(value[end]) || (end == 0 && value[end] == '-')))
			end++;
		int result;
		return Int32.TryParse(value.Substring(0, end), out result) ? result : 0;
	}

	/// <summary>
	/// A null key removes the section, a null value removes the key; a missing file or section is created.
	/// </summary>
	public static bool WritePrivateProfileString(string section, string key, string value, string filePath)
	{
		List<string> lines = ReadLines(filePath);
		int start = FindSection(lines, section);
		if (start < 0)
		{
			if (key == null || value == null)
				return true;
			lines.Add("[" + section + "]");
			lines.Add(key + "=" + value);
		}
		else
		{
			int end = SectionEnd(lines, start);
			if (key == null)
				lines.RemoveRange(start, end - start);
			else
			{
				int line = FindKey(lines, start, end, key);
				if (line >= 0 && value == null)
					lines.RemoveAt(line);
				else if (line >= 0)
					lines[line] = key + "=" + value;
				else if (value != null)
				{
					while (end > start + 1 && lines[end - 1].Trim().Length == 0)
						end--;
					lines.Insert(end, key + "=" + value);
				}
			}
		}
		File.WriteAllLines(filePath, lines.ToArray(), Encoding.Default);
		return true;
	}

	/// <summary>
	/// Copies the section's "key=value" lines into the buffer, each ending with a NUL and the list
	/// with one more; returns the bytes copied without the last NUL, or size - 2 when cut short.
	/// </summary>
	public static int GetPrivateProfileSection(string section, IntPtr returnedString, uint size, string filePath)
	{
		List<string> lines = ReadLines(filePath);
		StringBuilder sb = new StringBuilder();
		int start = FindSection(lines, section);
		if (start >= 0)
		{
			int end = SectionEnd(lines, start);
			for (int i = start + 1; i < end; i++)
			{
				string line = lines[i].Trim();
				if (line.Length > 0 && !line.StartsWith(";"))
					sb.Append(line).Append('\0');
			}
		}
		byte[] bytes = Encoding.Default.GetBytes(sb.ToString());
		int count = bytes.Length;
		if (count > size - 2)
			count = (int)size - 2;
		Marshal.Copy(bytes, 0, returnedString, count);
		Marshal.WriteByte(returnedString, count, 0);
		Marshal.WriteByte(returnedString, count + 1, 0);
		return count;
	}

	static List<string> ReadLines(string filePath)
	{
		return File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath, Encoding.Default)) : new List<string>();
	}

	static int FindSection(List<string> lines, string section)
	{
		for (int i = 0; i < lines.Count; i++)
		{
			string line = lines[i].Trim();
			if (line.StartsWith("[") && line.EndsWith("]")
				&& String.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
				return i;
		}
		return -1;
	}

	static int SectionEnd(List<string> lines, int start)
	{
		int i = start + 1;
		while (i < lines.Count && !lines[i].TrimStart().StartsWith("["))
			i++;
		return i;
	}

	static int FindKey(List<string> lines, int start, int end, string key)
	{
		for (int i = start + 1; i < end; i++)
		{
			int eq = lines[i].IndexOf('=');
			if (eq > 0 && String.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
				return i;
		}
		return -1;
	}

	static string Find(string filePath, string section, string key)
	{
		List<string> lines = ReadLines(filePath);
		int start = FindSection(lines, section);
		if (start < 0)
			return null;
		int line = FindKey(lines, start, SectionEnd(lines, start), key);
		if (line < 0)
			return null;
		string value = lines[line].Substring(lines[line].IndexOf('=') + 1).Trim();
		// A value in matching quotes is returned without them.
		if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
			value = value.Substring(1, value.Length - 2);
		return value;
	}
}
