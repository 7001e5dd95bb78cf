using System;
using System.IO;

/// <summary>
/// Scores how closely two recordings match (Lua calls it with the paths of two 16-bit PCM WAV
/// files, e.g. a reference line and the player's recording). The score, 0..1, is the normalized
/// correlation of the two loudness envelopes (50 ms frames); a file that can't be read scores 0.
/// </summary>
public class AudioMatchCalculator
{
    /// <summary>Told the score when an asynchronous calculation finishes.</summary>
    public delegate void CalcDone(double score);

    private const double FrameSeconds = 0.05;

    public static double CalcMatchScore(string pathA, string pathB)
    {
        double[] a = Envelope(pathA);
        double[] b = Envelope(pathB);
        if (a == null || b == null || a.Length == 0 || b.Length == 0)
        {
            return 0.0;
        }
        int n = Math.Min(a.Length, b.Length);
        double dot = 0.0, na = 0.0, nb = 0.0;
        for (int i = 0; i < n; ++i)
        {
            dot += a[i] * b[i];
            na += a[i] * a[i];
            nb += b[i] * b[i];
        }
        // The longer recording's extra frames count against the match.
        for (int i = n; i < a.Length; ++i) na += a[i] * a[i];
        for (int i = n; i < b.Length; ++i) nb += b[i] * b[i];
        if (na <= 0.0 || nb <= 0.0)
        {
            return 0.0;
        }
        return Math.Max(0.0, dot / Math.Sqrt(na * nb));
    }

    /// <summary>Scores on a worker thread and hands the score to done on the main thread.</summary>
    public static void CalcMatchScoreAsync(string pathA, string pathB, CalcDone done)
    {
        Loom.RunAsync(() =>
        {
            double score = CalcMatchScore(pathA, pathB);
            if (done != null)
            {
                Loom.QueueOnMainThread(() => done(score));
            }
        });
    }

    /// <summary>RMS loudness per frame of a 16-bit PCM WAV file (channels mixed), or null.</summary>
    private static double[] Envelope(string path)
    {
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
        {
            return null;
        }
        byte[] data = File.ReadAllBytes(path);
        if (data.Length < 12 || data[0] != 'R' || data[1] != 'I' || data[2] != 'F' || data[3] != 'F')
        {
            return null;
        }
        int channels = 0, rate = 0, bits = 0, dataStart = -1, dataLen = 0;
        int pos = 12;
        while (pos + 8 <= data.Length)
        {
            string id = System.Text.Encoding.ASCII.GetString(data, pos, 4);
            int size = BitConverter.ToInt32(data, pos + 4);
            if (id == "fmt " && pos + 24 <= data.Length)
            {
                channels = BitConverter.ToInt16(data, pos + 10);
                rate = BitConverter.ToInt32(data, pos + 12);
                bits = BitConverter.ToInt16(data, pos + 22);
            }
            else if (id == "data")
            {
                dataStart = pos + 8;
                dataLen = Math.Min(size, data.Length - dataStart);
                break;
            }
            pos += 8 + size + (size & 1);
        }
        if (dataStart < 0 || bits != 16 || channels <= 0 || rate <= 0)
        {
            return null;
        }
        int frameSamples = Math.Max(1, (int)(rate * FrameSeconds));
        int totalSamples = dataLen / (2 * channels);
        int frames = (totalSamples + frameSamples - 1) / frameSamples;
        double[] env = new double[frames];
        for (int f = 0; f < frames; ++f)
        {
            double sum = 0.0;
            int count = 0;
            for (int s = f * frameSamples; s < Math.Min(totalSamples, (f + 1) * frameSamples); ++s)
            {
                double mixed = 0.0;
                for (int c = 0; c < channels; ++c)
                {
                    mixed += BitConverter.ToInt16(data, dataStart + (s * channels + c) * 2);
                }
                mixed /= channels * 32768.0;
                sum += mixed * mixed;
                ++count;
            }
            env[f] = count > 0 ? Math.Sqrt(sum / count) : 0.0;
        }
        return env;
    }
}
