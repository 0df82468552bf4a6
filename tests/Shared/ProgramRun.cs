using System.Diagnostics;
using Xunit;

/// <summary>
/// Starts one of the two programs as its own process, as a user does, and types the given input at it.
/// </summary>
internal static class ProgramRun
{
    /// <summary>What the program wrote to standard output; it must end by itself with exit code 0.</summary>
    internal static string Output(System.Type program, string input)
    {
        ProcessStartInfo start = new ProcessStartInfo(System.Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
        };
        start.ArgumentList.Add(program.Assembly.Location);
        using (Process process = Process.Start(start))
        {
            System.Threading.Tasks.Task<string> output = process.StandardOutput.ReadToEndAsync();
            process.StandardInput.Write(input);
            process.StandardInput.Close();
            if (!process.WaitForExit(60000))
            {
                process.Kill();
                Assert.Fail(program.Name + " did not end after its input");
            }
            Assert.Equal(0, process.ExitCode);
            return output.Result;
        }
    }
}
