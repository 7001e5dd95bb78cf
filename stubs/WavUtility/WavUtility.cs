// Stand-in for WavUtility (the UnityWav script): reads 8/16/24/32-bit PCM WAV data (a file or bytes)
// into an AudioClip, and writes an AudioClip's samples as a 16-bit PCM WAV file image.
using System;
using System.IO;
using System.Text;
using UnityEngine;

public class WavUtility
{
    public static AudioClip ToAudioClip(string filePath)
    {
        byte[] fileBytes = File.ReadAllBytes(filePath);
        return ToAudioClip(fileBytes, 0, Path.GetFileNameWithoutExtension(filePath));
    }

    public static AudioClip ToAudioClip(byte[] fileBytes, int offsetSamples = 0, string name = "wav")
    {
        int subchunk1 = BitConverter.ToInt32(fileBytes, 16);
        ushort audioFormat = BitConverter.ToUInt16(fileBytes, 20);
        if (audioFormat != 1 && audioFormat != 65534)
            throw new NotSupportedException("Detected format code '" + audioFormat + "', but only PCM and WaveFormatExtensable uncompressed formats are currently supported.");
        ushort channels = BitConverter.ToUInt16(fileBytes, 22);
        int sampleRate = BitConverter.ToInt32(fileBytes, 24);
        ushort bitDepth = BitConverter.ToUInt16(fileBytes, 34);

        int headerOffset = 16 + 4 + subchunk1 + 4;
        int dataSize = BitConverter.ToInt32(fileBytes, headerOffset);
        int bytesPerSample = bitDepth / 8;
        if (bytesPerSample < 1 || bytesPerSample > 4)
            throw new Exception(bitDepth + " bit depth is not supported.");
        int count = Math.Min(dataSize, fileBytes.Length - headerOffset - 4) / bytesPerSample;
        float[] data = new float[count];
        int pos = headerOffset + 4;
        for (int i = 0; i < count; i++, pos += bytesPerSample)
        {
            switch (bytesPerSample)
            {
                case 1: data[i] = (fileBytes[pos] - 128) / 128f; break;
                case 2: data[i] = BitConverter.ToInt16(fileBytes, pos) / (float)short.MaxValue; break;
                case 3: data[i] = ((fileBytes[pos] << 8 | fileBytes[pos + 1] << 16 | fileBytes[pos + 2] << 24) >> 8) / 8388608f; break;
                default: data[i] = BitConverter.ToInt32(fileBytes, pos) / (float)int.MaxValue; break;
            }
        }

        AudioClip audioClip = AudioClip.Create(name, data.Length / channels, channels, sampleRate, false);
        audioClip.SetData(data, 0);
        return audioClip;
    }

    public static byte[] FromAudioClip(AudioClip audioClip)
    {
        const int BitDepth = 16;
        float[] samples = new float[audioClip.samples * audioClip.channels];
        audioClip.GetData(samples, 0);

        using (var stream = new MemoryStream())
        using (var writer = new BinaryWriter(stream))
        {
            int dataSize = samples.Length * BitDepth / 8;
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + dataSize);
            writer.Write(Encoding.ASCII.GetBytes("WAVE"));
            writer.Write(Encoding.ASCII.GetBytes("fmt "));
            writer.Write(16);
            writer.Write((ushort)1);
            writer.Write((ushort)audioClip.channels);
            writer.Write(audioClip.frequency);
            writer.Write(audioClip.frequency * audioClip.channels * BitDepth / 8);
            writer.Write((ushort)(audioClip.channels * BitDepth / 8));
            writer.Write((ushort)BitDepth);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(dataSize);
            foreach (float sample in samples)
            {
                writer.Write((short)(Mathf.Clamp(sample, -1f, 1f) * short.MaxValue));
            }
            writer.Flush();
            return stream.ToArray();
        }
    }
}
