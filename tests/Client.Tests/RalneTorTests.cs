/*
 * Checks that RalneTorProgram compiles a C# source text and calls its functions by name. The tests
 * cover a reward script writing into the game data broker, lookup by name, reuse of one compiled
 * assembly with separate state per program, and the error path when the text does not compile.
 */
using System;
using System.IO;
using RalneTor;
using SolvaRexData;
using TheWallData.Data;
using Xunit;

namespace Client.Tests
{
    public class RalneTorTests
    {
        [Fact]
        public void RewardScriptRunsAgainstTheClient()
        {
            // The script builds the ID as leaderboard/id/year, so the call below stores
            // weekly/n1/2015, with a score range max of 120 + (int)(30 * 2) = 180.
            var program = new RalneTorProgram(
                "void runScript(string id, string leaderboard, int score, int rank, float duration, DateTime sentDate)\n" +
                "{\n" +
                "    var reward = new LeaderBoardRewardData { ID = leaderboard + \"/\" + id + \"/\" + sentDate.Year };\n" +
                "    reward.rank = new IntInterval { min = rank, max = rank };\n" +
                "    reward.scoreRange = new IntInterval { min = score, max = score + (int)(duration * 2) };\n" +
                "    GameDataBroker.Instance.AddData(reward);\n" +
                "}");

            // A void function gives null from CallFunction.
            Assert.Null(program.GetFunction("runScript").CallFunction("n1", "weekly", 120, 3, 30f, new DateTime(2015, 6, 1)));

            var reward = GameDataBroker.Instance.GetData<LeaderBoardRewardData>("weekly/n1/2015");
            Assert.Equal(3, reward.rank.max);
            Assert.Equal(180, reward.scoreRange.max);
        }

        [Fact]
        public void FunctionsAreFoundByTheirName()
        {
            var program = new RalneTorProgram("int twice(int x) { return x * 2; }");

            // An absent function name yields null rather than throwing.
            Assert.Null(program.GetFunction("runScript"));
            Assert.Equal(42, program.GetFunction("twice").CallFunction(21));
        }

        [Fact]
        public void ATextIsCompiledOnceAndEachProgramHasItsOwnInstance()
        {
            const string text = "int count; int next() { return ++count; }";
            var first = new RalneTorProgram(text);
            // Counting loaded assemblies around the second construction shows the same text is not
            // compiled again. The count field is still kept per program: first gives 1 then 2, and
            // second starts at 1.
            int assemblies = AppDomain.CurrentDomain.GetAssemblies().Length;
            var second = new RalneTorProgram(text);

            Assert.Equal(assemblies, AppDomain.CurrentDomain.GetAssemblies().Length);
            Assert.Equal(1, first.GetFunction("next").CallFunction());
            Assert.Equal(2, first.GetFunction("next").CallFunction());
            Assert.Equal(1, second.GetFunction("next").CallFunction());
        }

        [Fact]
        public void ProgramThatDoesNotCompileLogsTheCompilerAndHasNoFunction()
        {
            var error = new StringWriter();
            TextWriter stderr = Console.Error;
            // Standard error is swapped for a StringWriter to capture the compiler message, and
            // restored in finally so later tests keep the console.
            Console.SetError(error);
            try
            {
                // missingCall is undefined, so compilation fails with CS0103 at column 20. The
                // program is still constructed, but has no functions.
                var program = new RalneTorProgram("void runScript() { missingCall(); }");
                Assert.Null(program.GetFunction("runScript"));
            }
            finally
            {
                Console.SetError(stderr);
            }
            Assert.Contains("(1,20): error CS0103", error.ToString());
            Assert.Contains("missingCall", error.ToString());
        }
    }
}
