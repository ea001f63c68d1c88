/*
 * A plain holder pairing a file path string with a byte array.
 */
using UnityEngine;

internal class DataListInfo
{
	public string filePath;
	public byte[] bytes;
}
