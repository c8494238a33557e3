using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using System.Xml;
using System.Xml.Serialization;
using System.IO;

using CG.Triggers;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Collects text parameter ids from trigger XML, in the order in which the root items list
    /// them.
    /// </summary>
    class xmlworker
    {
        /// <summary>
        /// These lists are never cleared, so a second call to getTextIDsByOrder on the same
        /// instance adds to the first one's data.
        /// </summary>
        List<TriggerDataElement> elements = new List<TriggerDataElement>();
        List<Item> rootItems = new List<Item>();

        /* returns a TriggerDataElement with the specified id */
        TriggerDataElement getElementbyID(String id)
        {
            // Linear search, so each lookup costs O(n) and the whole collection is quadratic in
            // the number of elements.
            foreach(TriggerDataElement el in elements)
            {
                if(el.Id == id)
                {
                    return el;
                }
            }
            // Only the parameter loops check a parameter's element for null; the other results are
            // dereferenced without checking, and those exceptions are swallowed by the empty catch blocks.
            return null;
        }

        //returns string (id) list beginning with root Element
        List<String> getTextIDsRecByElement(TriggerDataElement el)
        {
            //list with values of type text as their ids
            List<String> IDs = new List<String>();
            

            //if type function: use function-call parameters to collect text-ids
            try
            {
                // If el has no FunctionCall, ToList throws and control passes to the outer catch,
                // which scans el's own parameters instead.
                foreach (TriggerDataElementFunctionCall fc in el.FunctionCall.ToList())
                {

                    //functioncall parameters
                    try
                    {
                        // An exception partway through keeps the ids found so far and skips the
                        // remaining parameters of this call; a missing parameter element throws none.
                        foreach (TriggerDataElementParameter param in getElementbyID(fc.Id).Parameter.ToList())
                        {
                            //param Element
                            TriggerDataElement paramEl = getElementbyID(param.Id);

                            //check if valueType is text; a parameter whose element is missing is passed over
                            if (paramEl != null && paramEl.ValueType != null)
                            {
                                foreach (TriggerDataElementValueType valueType in paramEl.ValueType)
                                {
                                    // A parameter with several "text" value types is added once
                                    // for each of them, so ids can repeat.
                                    if (valueType.Type == "text")
                                    {
                                        //save parameter id
                                        IDs.Add(param.Id);
                                    }
                                }
                            }
                        }
                    }
                    catch { }

                    //get functioncall element
                    TriggerDataElement fcEl = getElementbyID(fc.Id);

                    //search for functioncall params recursively
                    try
                    {
                        // This only probes for a FunctionCall list; if there is none, the throw
                        // skips the recursion.
                        fcEl.FunctionCall.ToList();

                        //the ids of the next recursion, to be added to the main ID list
                        List<String> ids = getTextIDsRecByElement(fcEl);

                        //add them to the main id list
                        foreach (String s in ids)
                        {
                            IDs.Add(s);
                        }
                    }
                    catch { }
                }
            }
            //the function-call-element does not have parameter, so just search for
            //parameter in the main element
            catch {
                //parameters
                try
                {
                    // Looks el up again by its id, which returns the first element with that id,
                    // not necessarily el itself.
                    foreach (TriggerDataElementParameter param in getElementbyID(el.Id).Parameter.ToList())
                    {
                        //param Element
                        TriggerDataElement paramEl = getElementbyID(param.Id);

                        //check if valueType is text; a parameter whose element is missing is passed over
                        if (paramEl != null && paramEl.ValueType != null)
                        {
                            foreach (TriggerDataElementValueType valueType in paramEl.ValueType)
                            {
                                if (valueType.Type == "text")
                                {
                                    //save parameter id
                                    IDs.Add(param.Id);
                                }
                            }
                        }
                    }
                }
                catch { }
            }

            return IDs;
        }


        //returns all ids those are matching type text in the root element
        List<String> getTextIDsByRoot(TriggerDataElement el)
        {

            List<String> tempList = new List<String>();
            List<String> IDs = new List<String>();

            //if we have an TriggerDataElement
            switch (el.Type)
            {
                // Root types other than FunctionDef and Trigger return an empty list.
                case "FunctionDef":
                    //if type function: use function-call parameters to collect text-ids
                    tempList = getTextIDsRecByElement(el);
                    foreach (String i in tempList)
                    {
                        IDs.Add(i);
                    }
                    break;

                //if root trigger
                case "Trigger":
                    // a trigger without actions has no texts
                    if (el.Action == null)
                    {
                        break;
                    }
                    //for every action in the trigger
                    foreach (TriggerDataElementAction action in el.Action.ToList())
                    {
                        //go on recursively
                        tempList = getTextIDsRecByElement(getElementbyID(action.Id));
                        foreach (String i in tempList)
                        {
                            IDs.Add(i);
                        }
                    }
                    break;

            }
            return IDs;
        }

        Action<String> labelSetter;
        public xmlworker(Action<String> labelSetter)
        {
            this.labelSetter = labelSetter;
        }

        /*
         * returns a list of ids from text and values
         */
        public List<String> getTextIDsByOrder(String pXML)
        {
           

            //use xml serializer to read the xml file
            XmlSerializer serializer = new XmlSerializer(typeof(TriggerData));

            // The file is opened for reading only and is closed even if deserialization throws.
            FileStream fs = new FileStream(pXML, FileMode.Open, FileAccess.Read);
            TriggerData triggerData;
            try
            {
                //read file without resolving external entities
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped and no external entities are resolved.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                XmlReader reader = XmlReader.Create(fs, settings);
                triggerData = serializer.Deserialize(reader) as TriggerData;
            }
            finally
            {
                //close file stream
                fs.Close();
            }


            //
            // -------------------------------------------- write information
            //
            labelSetter("preparing data");

            //Data for text search
            int rootPathCounter = 0;

            /* for every item with Action or Function */
            foreach (Object item in triggerData.Items.ToList())
            {
                //Data for text search
                if(item.GetType().ToString() == "CG.Triggers.TriggerDataRoot")
                {
                    TriggerDataRoot root = item as TriggerDataRoot;
                    foreach (Item i in root.Item.ToList())
                    {
                        rootItems.Add(i);
                    }

                }else{
                    // Items that are not roots and not TriggerDataElement are added as null,
                    // because the "as" cast yields null for them.
                    elements.Add(item as TriggerDataElement);
                }
            }


            /* Item List for the description of the Trigger */

            /* for every root Item in the desc. list */
            List<String> allIDs = new List<string>();

            foreach (Item i in rootItems)
            {
                rootPathCounter++;
                labelSetter("Working on root path " + rootPathCounter.ToString() + " of " + rootItems.Count.ToString());

                //if Action or Function-Call hit, do something
                if (i.Type == "FunctionDef" || i.Type == "Trigger")
                {
                    // i should be a valid forward pointer
                    List<String> currentIDs = getTextIDsByRoot(getElementbyID(i.Id));

                    foreach (String s in currentIDs)
                    {
                        allIDs.Add(s);
                    }
                }
            }

            return allIDs;
        }
    }
}
