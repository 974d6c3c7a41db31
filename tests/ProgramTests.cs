/*
 * Checks the console demo by redirecting Console output into a string and comparing it with
 * expected text. One test runs the assembly's entry point, and the other feeds a three-animal
 * array to ModifyStuff and then inspects the array.
 */
using System;
using System.IO;
using Xunit;

namespace CoContraVariance.Tests
{
    // Both tests capture Console output, so they stay in one class and never run in parallel.
    public class ProgramTests
    {
        static string Capture(Action action)
        {
            // Setting NewLine to "\n" keeps the expected strings the same on every platform.
            var output = new StringWriter { NewLine = "\n" };
            Console.SetOut(output);
            action();
            return output.ToString();
        }

        [Fact]
        public void DemoFeedsThreeGiraffesThenFiveTurtles()
        {
            // Invoke takes the arguments as an object array, so the empty string array is wrapped
            // as the single Main argument.
            string output = Capture(() => typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));

            Assert.Equal("Giraffe eats.\nGiraffe eats.\nGiraffe eats.\n" +
                "Turtle eats.\nTurtle eats.\nTurtle eats.\nTurtle eats.\nTurtle eats.\n", output);
        }

        [Fact]
        public void ModifyStuffFeedsEachAnimalInOrderAndStoresNothing()
        {
            Animal animal = new Animal(), turtle = new Turtle(), giraffe = new Giraffe();
            Animal[] myZoo = { animal, turtle, giraffe };

            string output = Capture(() => Program.ModifyStuff(myZoo));

            Assert.Equal("Animal eats.\nTurtle eats.\nGiraffe eats.\n", output);
            // Passes only if the array still holds the same three elements in their original
            // order.
            Assert.Equal(new[] { animal, turtle, giraffe }, myZoo);
        }
    }
}
