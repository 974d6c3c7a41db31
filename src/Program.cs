namespace CoContraVariance
{
    class Program
    {
        static void Main(string[] args)
        {
            CoVarianceDemo();
        }

        static void CoVarianceDemo()
        {
            Animal[] animalArray;
            
            //Declare giraffe array familia and initialize with 3 giraffies.
            Giraffe[] giraffeFamilia = new Giraffe[3] { new Giraffe(), new Giraffe(), new Giraffe() };
            //Implicit conversion to base type array.
            animalArray = giraffeFamilia;

            // Pass the array with 3 giraffes as an array of animals.
            ModifyStuff(animalArray);

            // Reusing animalArray for the turtles is allowed because arrays are covariant. Storing
            // a Giraffe into it now would throw ArrayTypeMismatchException at run time.
            Turtle[] turtleGang = new Turtle[5] { new Turtle(), new Turtle(), new Turtle(), new Turtle(), new Turtle()};
            //Implicit conversion to base type array.
            animalArray = turtleGang;

            // Pass the array with 5 turtles as an array of animals.
            ModifyStuff(animalArray);
           
        }

        /// <summary>
        /// Any Animal[] is accepted, but the runtime type may be Giraffe[] or Turtle[]. Writing a
        /// different subclass into myZoo throws, so only reads are safe for every caller.
        /// </summary>
        public static void ModifyStuff(Animal[] myZoo) {
            foreach (Animal animal in myZoo)
            {
                animal.Eat();
            }
        }
    }
}
