using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using de.melsavan.pleditor.generator.codeassist;
using de.melsavan.pleditor.generator.codegen.doku;
using de.melsavan.pleditor.generator.codegen.support;
using Xunit;

namespace demelsavanpleditor.Tests
{
    /// <summary>
    /// Runs that used to hang or answer wrongly: code assist after a VAR, the then-part of a check
    /// whose DANN starts a line, the generator start on a missing input.
    /// </summary>
    public class EditorRunTests
    {
        private static T Within<T>(Func<T> run)
        {
            Task<T> task = Task.Run(run);
            Assert.True(task.Wait(TimeSpan.FromSeconds(20)), "did not finish");
            return task.Result;
        }

        // The text before the typed word ends with VAR (a quoted text removed): completion still answers.
        [Fact]
        public void CodeAssist_AfterVarAndQuotedText_Completes()
        {
            string source = "VAR \"Zaehler\" a";
            java.util.Hashtable scopes = new java.util.Hashtable();
            new TbScopeBuilder(new GenericSymbolDescriptorFactory()).createScopes(SpecTests.Parse(new java.io.FileReader(Path.Combine(AppContext.BaseDirectory, "data", "doc", "Plausi_Person.xml"))), scopes);
            CodeAssistantResult result = Within(() => new CodeAssistant().computeChoices((ScopeImpl)scopes.get("Person"), CodeAssistant.SCOPE_TYPE_PRUEFUNG, null, source, source.Length));
            Assert.NotNull(result);
        }

        // DANN at the first column of its line: split as the same check written on one line.
        [Fact]
        public void CheckDoc_ThenAtLineStart_SplitsAsOnOneLine()
        {
            PruefungStat stat = new PruefungStat();
            string[] parts = stat.splitConditionalStatement("WENN alter > 1\nDANN zaehler := zaehler + 1\nENDE");
            Assert.NotNull(parts);
            Assert.Equal(stat.splitConditionalStatement("WENN alter > 1 DANN zaehler := zaehler + 1 ENDE"), parts);
        }

        // The Java generator's start on an input that does not exist: a message and exit code 1.
        [Fact]
        public void GeneratorStart_MissingInput_ReportsAndFails()
        {
            string missing = Path.Combine(Path.GetTempPath(), "pleditor-missing-" + Guid.NewGuid().ToString("N"));
            var info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (string arg in new[] { Path.Combine(AppContext.BaseDirectory, "demelsavanpleditor.Cli.dll"), "GeneratorInvocation", missing })
            {
                info.ArgumentList.Add(arg);
            }
            using Process process = Process.Start(info);
            string text = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(1, process.ExitCode);
            Assert.Contains("existiert nicht", text);
        }
    }
}
