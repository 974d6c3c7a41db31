/*
 * Animal subclasses delegate Eat to the base method, which prints the object's runtime type name.
 */
namespace CoContraVariance
{
    // Base class.
    public class Animal
    {
        /// <summary>
        /// GetType returns the runtime type, so calling Eat on a Giraffe prints "Giraffe eats."
        /// </summary>
        public virtual void Eat() { System.Console.WriteLine(GetType().Name + " eats."); }
    }
    // Derived class.
    public class Giraffe : Animal
    {
        public override void Eat() { base.Eat(); }
    }
    public class Turtle : Animal
    {
        public override void Eat() { base.Eat(); }
    }
}
