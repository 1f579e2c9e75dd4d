// Stand-in for Microsoft Word, which this machine lacks (no Word, no COM): a plain managed
// Application with its Documents and its window, enough for GenerateWord to run. The documents
// themselves and their SaveAs are in DocumentClass.cs beside this file.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class ApplicationClass : Application
    {
        private readonly DocumentsClass documents;
        private readonly WindowClass activeWindow = new WindowClass();

        public ApplicationClass()
        {
            documents = new DocumentsClass(this);
        }

        public string Name
        {
            get { return "Microsoft Word"; }
        }

        public Window ActiveWindow
        {
            get { return activeWindow; }
        }

        public Documents Documents
        {
            get { return documents; }
        }

        public bool Visible { get; set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documents.Items.Clear();
        }
    }

    public class DocumentsClass : Documents
    {
        internal readonly List<DocumentClass> Items = new List<DocumentClass>();
        private readonly ApplicationClass application;

        internal DocumentsClass(ApplicationClass application)
        {
            this.application = application;
        }

        /// <summary>
        /// Makes a new empty document, which becomes the one shown in the active window.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            DocumentClass document = new DocumentClass(application, "Document" + (Items.Count + 1));
            Items.Add(document);
            WindowClass window = (WindowClass)application.ActiveWindow;
            window.Caption = document.Name;
            window.CurrentSelection = new RangeClass(document, new List<ParagraphClass>());
            return document;
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class WindowClass : Window
    {
        internal Selection CurrentSelection;

        public string Caption { get; set; }

        public Selection Selection
        {
            get { return CurrentSelection; }
        }
    }
}
