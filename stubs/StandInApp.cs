// Stand-in for the Dorneto application: the application object and its document manager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Dorneto
{
    internal sealed class StandInApp : DornetoApp
    {
        internal readonly StandInDocs Docs = new StandInDocs();

        public void Activate()
        {
        }

        public bool ShowDBLogin() => false;

        public void Quit() => Docs.CloseAll(null);

        public bool IsNothing() => false;

        public object CreateNames() => new StandInNames();

        /// <summary>
        /// The stand-in holds no licence.
        /// </summary>
        public string GetLicense() => "";

        public string GetVersion() => typeof(StandInApp).Assembly.GetName().Version.ToString();

        public short GetLoginMode() => 0;

        public int GetInterfaceVersion() => 1;
    }

    internal sealed class StandInDocs : DornetoDocs
    {
        internal readonly List<StandInDoc> Items = new List<StandInDoc>();

        internal StandInDoc Active;

        private short lastId;

        /// <summary>
        /// Reads the file into a new document and makes it active; -1 when it cannot be read.
        /// </summary>
        public short Open(string Name, object noMsgBox)
        {
            var doc = new StandInDoc(this, Name);
            try
            {
                DocumentFile.Read(doc, Name);
            }
            catch (SystemException)
            {
                return -1;
            }
            return Show(doc);
        }

        public short Add(object templateName, object fileName)
        {
            return Show(new StandInDoc(this, DornetoServer.Given(fileName) ? (string)fileName : null));
        }

        public void Close(short index, object saveChanges)
        {
            StandInDoc doc = Items[index];
            if (true.Equals(saveChanges))
            {
                doc.Save();
            }
            Items.RemoveAt(index);
            if (Active == doc)
            {
                Active = Items.LastOrDefault();
            }
        }

        public void CloseAll(object saveChanges)
        {
            while (Items.Count > 0)
            {
                Close(0, saveChanges);
            }
        }

        public bool IsNothing() => false;

        public object get__Item(object Item) => DornetoServer.Find(Items, Item, doc => doc.FileName);

        public void set__Item(object Item, object p1)
        {
        }

        public object Create(object templateName, object fileName) => Items[Add(templateName, fileName)];

        /// <summary>
        /// No dialog here: the suggestion is the choice.
        /// </summary>
        public string SelectTemplate(object vorschlag) => DornetoServer.Given(vorschlag) ? (string)vorschlag : "";

        public short Create_SmartDesktop(string jsonString)
        {
            try
            {
                JsonDocument.Parse(jsonString).Dispose();
            }
            catch (JsonException)
            {
                return -1;
            }
            return Add(null, null);
        }

        private short Show(StandInDoc doc)
        {
            doc.Id = ++lastId;
            Items.Add(doc);
            Active = doc;
            return (short)(Items.Count - 1);
        }
    }
}
