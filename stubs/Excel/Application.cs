// STAND-IN: not Excel. Excel (a host program that can't be had here) is replaced by this small
// library with only the members dartOmat501's ExcelExport501 uses. A workbook is a plain text file
// of named sheets and cells (see Workbook.cs).
namespace Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>
        /// Closes the open workbooks without saving them.
        /// </summary>
        public void Quit()
        {
            workbooks.CloseAll();
        }
    }
}
