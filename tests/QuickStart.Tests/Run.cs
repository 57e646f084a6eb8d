using System;
using System.IO;
using System.Linq;

/// <summary>Runs the example host as a user would, on the sample schema or on one a test writes.</summary>
static class Run
{
    public static readonly string SampleSchema = Path.Combine(AppContext.BaseDirectory, "sample-schema.json");

    /// <summary>The output of a run that must succeed.</summary>
    public static string Template(string schema, params string[] args)
    {
        var output = new StringWriter();
        var error = new StringWriter();
        int code = Host.Run(new[] { schema }.Concat(args).ToArray(), output, error);
        if (code != 0) throw new InvalidOperationException("exit " + code + ": " + error);
        return output.ToString();
    }

    /// <summary>The error message of a run that must fail.</summary>
    public static string Failure(string schema, params string[] args)
    {
        var error = new StringWriter();
        int code = Host.Run(new[] { schema }.Concat(args).ToArray(), new StringWriter(), error);
        Assert.Equal(1, code);
        return error.ToString().Trim();
    }

    /// <summary>A schema file holding the given JSON.</summary>
    public static string Schema(string json)
    {
        string file = Path.Combine(NewFolder(), "schema.json");
        File.WriteAllText(file, json);
        return file;
    }

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "quickstart-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }
}
