/*
 * Supplies the sample rows for the data grids. Each Person holds a title, a name and a colour name
 * as plain strings. CreatePeople builds a new BindingList on every call, so edits in one window
 * leave the other windows' lists unchanged.
 */
namespace testForegroundChange
{
    internal class Person
    {
        string title;
        string name;
        string color;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Color
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// Defaults describe a RED-coloured MR John Smith. The object initializers in CreatePeople
        /// overwrite all three values after this constructor runs.
        /// </summary>
        public Person()
        {
            this.Title = "MR";
            this.Name = "John Smith";
            this.Color = "RED";
        }

        /// <summary>
        /// Builds fourteen records in a fixed order: eight defaults and six GREEN MRS entries, with
        /// the SANDRA, LAURA, DEBBIE run appearing twice.
        /// </summary>
        public static System.ComponentModel.BindingList<Person> CreatePeople()
        {
            System.ComponentModel.BindingList<Person> peopleList =
                new System.ComponentModel.BindingList<Person>();

            // p is reused, but each assignment creates a new Person before Add, so
            // identical-looking rows are separate objects.
            Person p = new Person();
            peopleList.Add(p);
            p = new Person() { Color = "GREEN", Name = "SANDRA", Title = "MRS" };
            peopleList.Add(p);
            p = new Person();
            peopleList.Add(p);
            p = new Person() { Color = "GREEN", Name = "LAURA", Title = "MRS" };
            peopleList.Add(p);
            p = new Person();
            peopleList.Add(p);
            p = new Person() { Color = "GREEN", Name = "DEBBIE", Title = "MRS" };
            peopleList.Add(p);
            p = new Person();
            peopleList.Add(p);
            p = new Person();
            peopleList.Add(p);
            p = new Person() { Color = "GREEN", Name = "SANDRA", Title = "MRS" };
            peopleList.Add(p);
            p = new Person();
            peopleList.Add(p);
            p = new Person() { Color = "GREEN", Name = "LAURA", Title = "MRS" };
            peopleList.Add(p);
            p = new Person();
            peopleList.Add(p);
            p = new Person() { Color = "GREEN", Name = "DEBBIE", Title = "MRS" };
            peopleList.Add(p);
            p = new Person();
            peopleList.Add(p);

            return peopleList;
        }

    }

}
