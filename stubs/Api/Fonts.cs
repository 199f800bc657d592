// Part of the API stand-in: fonts for the PDFs it draws (receipts, statements, letters).
using PdfSharp.Fonts;

namespace WelreVio.Stubs.Api;

/// <summary>PDFsharp finds no fonts by itself off Windows: it gets the DejaVu Sans files from the system's font folders.</summary>
internal sealed class Fonts : IFontResolver
{
    static readonly object Lock = new();

    public static void Use()
    {
        lock (Lock)
        {
            GlobalFontSettings.FontResolver ??= new Fonts();
        }
    }

    public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) => new(bold ? "DejaVuSans-Bold" : "DejaVuSans");

    public byte[] GetFont(string faceName) => File.ReadAllBytes(new[] { "/usr/share/fonts", "/usr/local/share/fonts", "C:\\Windows\\Fonts" }
        .Where(Directory.Exists).SelectMany(d => Directory.EnumerateFiles(d, faceName + ".ttf", SearchOption.AllDirectories)).First());
}
