/*
 * Builds design elements from a type name, copies them and carries them through the clipboard.
 * CreateControl and CreateControltemp map known names straight to constructors; any other name is
 * resolved by loading an assembly by partial name and instantiating a type by reflection, and a
 * failure yields a plain UserControl2. CBFormCtrl captures a control's type name, namespace and
 * serializable property values. CloneCtrl and GetCtrlFromClipBoard rebuild a control from such a
 * capture by calling CreateControl first and SetControlProperties second.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using ZenbeNor.Controls;


namespace ZenbeNor
{
	/// <summary>
	/// Creates, clones and copies design controls.
	/// </summary>
	public class ControlFactory
	{
        MainForm main;
        bool flag;
     	public ControlFactory()
		{
 
		}

        /// <summary>
        /// Same mapping as CreateControl, but the fallback uses ctrlName as both the assembly's
        /// partial name and its namespace: "Foo" loads assembly Foo and type Foo.Foo. Failures are
        /// traced before a plain UserControl2 is returned.
        /// </summary>
        public static UserControl2 CreateControltemp(string ctrlName, string text, string font,string wrdtxt)
        {
            // Only Wingdingsfont uses txt and ftname, and only wordart uses wordtxt; every other
            // case builds its control without them.
            string txt = text;
            string ftname = font;
            string wordtxt = wrdtxt;
            try
            {


                switch (ctrlName)
                {
                    case "TextLabel":
                        return new TextLabel();
                    case "Arc":
                        return new Arc();
                    case "UserControl_picbox":
                        return new UserControl_picbox();
                    case "UserControl_star":
                        return new UserControl_star();
                    case "UserControl_traingle":
                        return new UserControl_traingle();
                    case "UserControl1":
                        return new UserControl1();
                    case "UserControlrec":
                        return new UserControlrec();
                  
                  
                    case "wordart":
                        return new wordart(wordtxt);
                    case "Wingdingsfont":
                        return new Wingdingsfont(txt,ftname);
                    case "line":
                        return new line();
                    case "CustomPolygon":
                        return new CustomPolygon();
                   
                    case "Pieshape":
                        return new Pieshape();
                    case "Diamond":
                        return new Diamond();
                    case "RoundedRec":
                        return new RoundedRec();
                    case "barcode":
                        return new barcode();
                    case "sign":
                        return new sign();
                    default:
                        // A missing assembly, a missing type, or a type not derived from
                        // UserControl2 all throw somewhere on this path, and each ends in the
                        // catch below.
                        Assembly assembly = Assembly.LoadWithPartialName(ctrlName);
                        System.Type ctrlType = assembly.GetType(ctrlName + "." + ctrlName);
                        return (UserControl2)Activator.CreateInstance(ctrlType);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("create control failed:" + e.Message);
                return new UserControl2();
            }
        }
		/// <summary>
		/// partialName serves as both the assembly partial name and the namespace of the fallback
		/// type; CBFormCtrl fills it with the source type's namespace. Unlike CreateControltemp,
		/// failures return a plain UserControl2 without tracing.
		/// </summary>
		public static UserControl2 CreateControl(string ctrlName, string partialName, string text, string font,string wrdtxt)
		{
            string txt = text;
            string ftname = font;
            string wordtxt = wrdtxt;
            try
			{


                switch (ctrlName)
                {
                    case "TextLabel":
                        return new TextLabel();
                    case "Arc":
                        return new Arc();
                    case "UserControl_picbox":
                        return new UserControl_picbox();
                    case "UserControl_star":
                        return new UserControl_star();
                    case "line":
                        return new line();
                    case "UserControl_traingle":
                        return new UserControl_traingle();
                    case "UserControl1":
                        return new UserControl1();
                    case "UserControlrec":
                        return new UserControlrec();
                   


                    case "wordart":
                       
                        return new wordart(wordtxt);
                    case "Wingdingsfont":
                        
                        return new Wingdingsfont(txt,ftname);
                   
                    case "CustomPolygon":
                        return new CustomPolygon();
                    case "Pieshape":
                        return new Pieshape();
                    case "Diamond":
                        return new Diamond();
                    case "RoundedRec":
                        return new RoundedRec();
                    case "barcode":
                        return new barcode();
                    case "sign":
                        return new sign();
                    default:
                        Assembly assembly = Assembly.LoadWithPartialName(partialName);
                        System.Type ctrlType = assembly.GetType(partialName + "." + ctrlName);
                        return (UserControl2)Activator.CreateInstance(ctrlType);
                }
			}
			catch
			{
				return new UserControl2();
			}

		}

		public static void SetControlProperties(Control ctrl, Hashtable propertyList)
		{
			// Walks the target's own properties rather than the bag, so bag entries with no
			// matching property are ignored. A value that cannot be set is traced and skipped, and
			// the remaining properties are still applied.
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(ctrl);
			foreach (PropertyDescriptor property in properties)
			{
				if (propertyList.Contains(property.Name))
				{
					object obj = propertyList[property.Name];
					try
					{
						property.SetValue(ctrl, obj);
					}
					catch(Exception e)
					{
						Trace.WriteLine(e.Message);
					}
				}
			}

		}

		/// <summary>
		/// The new control is built with the source's text, font name and word text, then the
		/// captured values are applied, which can overwrite what the constructor set.
		/// </summary>
		public static Control CloneCtrl(UserControl2 ctrl)
		{
			CBFormCtrl cbctrl = new CBFormCtrl(ctrl);
			Font f = ctrl.Font;
			string f1 = f.Name;
			
			string s = ctrl.Text;
            string s2 = ctrl.Wordtext;
           
			Control cpctrl = CreateControl(cbctrl.CtrlName,cbctrl.PartialName,s,f1,s2);
			ControlFactory.SetControlProperties(cpctrl,cbctrl.PropertyList);
			return cpctrl;
		}

        private delegate void sendflag(bool b);
        /// <summary>
        /// Stores the capture under CBFormCtrl's registered format. The false argument means the
        /// data does not stay on the clipboard after the application exits. Failures are only
        /// reported in a message box.
        /// </summary>
        public static void CopyCtrl2ClipBoard(UserControl2 ctrl)
        {
            try
            {
                CBFormCtrl cbctrl = new CBFormCtrl(ctrl);
                IDataObject data = new DataObject();
                data.SetData(CBFormCtrl.Format.Name, true, cbctrl);
                Clipboard.SetDataObject(data, false);
             
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        public static UserControl2 GetCtrlFromClipBoard(string text, string font, string word)
        {

            string txt = text;
            string ftname = font;
            string wordtxt = word;


            // This initial control is replaced in both branches below.
            Control ctrlFromCB = new UserControl2();
           IDataObject data = Clipboard.GetDataObject();
            if (data.GetDataPresent(CBFormCtrl.Format.Name)) // if data is Certain Format
            {
                CBFormCtrl tempCB = data.GetData(CBFormCtrl.Format.Name) as CBFormCtrl; //Get Data & Convert To Certain Format
                // Text, font and word text come from the caller, not from the capture; the
                // captured properties applied next can overwrite them.
                ctrlFromCB = CreateControl(tempCB.CtrlName, tempCB.PartialName, txt, ftname, wordtxt);
                ControlFactory.SetControlProperties(ctrlFromCB, tempCB.PropertyList);
            }

            else
            {
                // No built-in case matches the empty name, so this takes the reflection fallback,
                // and a failure there makes CreateControl return a plain UserControl2.
                ctrlFromCB = ControlFactory.CreateControl("", "", "", "","");
            }
            return (UserControl2)ctrlFromCB;
        }

        public void retflag(bool b, MainForm m)
        {
            this.main = m;
            this.flag = b;
        }
	}

	/// <summary>
	/// Clipboard container holding a control's type and serializable properties.
	/// </summary>
	[Serializable]
	public class CBFormCtrl
	{
		/// <summary>
		/// Registered once by the static constructor under the class's full name; copying and
		/// pasting both go through this same Format, so their names match.
		/// </summary>
		private static DataFormats.Format format;
		private string ctrlName;
		private string partialName;
		/// <summary>
		/// Maps each property name to the value read from the source control; it is filled only by
		/// the Control constructor below.
		/// </summary>
		private Hashtable propertyList = new Hashtable();

		static CBFormCtrl()
		{
			format = DataFormats.GetFormat(typeof(CBFormCtrl).FullName);
		}

		public static DataFormats.Format Format
		{
			get { return format; }
		}

		public string CtrlName
		{
			get { return ctrlName; }
			set { ctrlName = value; }
		}

		public string PartialName
		{
			get { return partialName; }
			set { partialName = value; }
		}

		public Hashtable PropertyList
		{
			get { return propertyList; }
		}

		public CBFormCtrl()
		{
		}

		public CBFormCtrl(Control ctrl)
		{
			// CtrlName is the bare type name and PartialName is its namespace: the two values
			// CreateControl needs to rebuild the type.
			CtrlName = ctrl.GetType().Name;
			PartialName = ctrl.GetType().Namespace;
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(ctrl);
			foreach (PropertyDescriptor property in properties)
			{
				// Each property is handled on its own, so one that throws when read is traced and
				// skipped without losing the others.
				try
				{
					// A Cursor claims to be serializable but throws when the clipboard serializes it
					// (Mono's X11 clipboard does); every element has the Hand cursor anyway.
					if (property.PropertyType.IsSerializable && property.PropertyType != typeof(Cursor))
					{
						// Only serializable property types are stored, because the whole
						// CBFormCtrl is serialized when it is placed on the clipboard.
						propertyList.Add(property.Name, property.GetValue(ctrl));
					}
				}
				catch (Exception e)
				{
					Trace.WriteLine(e.Message);
				}
			}
		}
	}
}
