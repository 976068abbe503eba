// STAND-IN: not Excel. Part of the Excel stand-in library (see Application.cs).
namespace Excel
{
    public class Workbooks
    {
        /// <summary>
        /// Loads the workbook file. The further arguments that the caller passes are ignored.
        /// </summary>
        public Workbook Open(string fileName, params object[] ignored)
        {
            return new Workbook(fileName);
        }
    }
}
