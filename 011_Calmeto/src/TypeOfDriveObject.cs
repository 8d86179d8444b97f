/*
 * Supplies a fixed set of five drive-type names, built when a TypeOfDriveList is constructed. Each
 * name is wrapped in a TypeOfDriveObject, which has no setter and returns its name from ToString.
 */
using System.Collections.Generic;

namespace Calmeto
{
    public class TypeOfDriveList
    {
        private List<TypeOfDriveObject> allTypeOfDrives;

        public TypeOfDriveList()
        {
            allTypeOfDrives = new List<TypeOfDriveObject>();
            CreateTypeOfDriveList();
        }

        public List<TypeOfDriveObject> AllTypeOfDrives
        {
            get { return allTypeOfDrives; }
        }
        /// <summary>
        /// The order of the Add calls sets the order that callers see. The getter hands out this
        /// same list, so changes made by callers affect it.
        /// </summary>
        private void CreateTypeOfDriveList()
        {
            allTypeOfDrives.Add(new TypeOfDriveObject("Benzin"));
            allTypeOfDrives.Add(new TypeOfDriveObject("Diesel"));
            allTypeOfDrives.Add(new TypeOfDriveObject("Gas"));
            allTypeOfDrives.Add(new TypeOfDriveObject("Elektro"));
            allTypeOfDrives.Add(new TypeOfDriveObject("Andere"));
        }
    }
    public class TypeOfDriveObject
    {
        private string typeOfDrive;

        public TypeOfDriveObject()
        {
            typeOfDrive = "";
        }
        public TypeOfDriveObject(string typeOfDriveName)
        {
            typeOfDrive = typeOfDriveName;
        }
        /// <summary>
        /// Copies only the name from the source object, and a null source throws.
        /// </summary>
        public TypeOfDriveObject(TypeOfDriveObject typeOfDriveObject)
        {
            typeOfDrive = typeOfDriveObject.TypeOfDrive;
        }

        public string TypeOfDrive
        {
            get { return typeOfDrive; }
        }
        public override string ToString()
        {
            return typeOfDrive;
        }
    }
}
