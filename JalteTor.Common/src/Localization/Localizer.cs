using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace JalteTor.Common.Localization
{
	/// <summary>
	/// Puts the texts of a string provider into forms, controls and menus. The key of a control's text is
	/// "&lt;TypeName&gt;.&lt;fieldName&gt;.Text", where TypeName is the type of the translated form or control;
	/// a form's own title has the key "&lt;TypeName&gt;.Text". A control without a text keeps its designer text.
	/// </summary>
	public class Localizer
	{
		#region Fields

		private IStringProvider stringProvider;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance that takes its texts from the given provider.
		/// </summary>
		/// <param name="stringProvider">The provider of the texts</param>
		public Localizer(IStringProvider stringProvider)
		{
			this.stringProvider = stringProvider;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Translates the title of a form and its controls.
		/// </summary>
		/// <param name="form">The form</param>
		public void TranslateForm(Form form)
		{
			SetText(form, form.GetType().Name + ".Text");
			TranslateControl(form);
		}

		/// <summary>
		/// Translates the controls inside a control, found by their names. Nested user controls translate
		/// their own controls, so their insides are left out.
		/// </summary>
		/// <param name="control">The form or user control</param>
		public void TranslateControl(Control control)
		{
			TranslateChildren(control.GetType().Name, control);
		}

		/// <summary>
		/// Translates the items of a menu. Menu items have no name, so they are found among the fields of the owner.
		/// </summary>
		/// <param name="owner">The form or control whose fields hold the menu items</param>
		/// <param name="menu">The menu</param>
		public void TranslateMenu(Control owner, Menu menu)
		{
			Dictionary<MenuItem, string> fieldNames = new Dictionary<MenuItem, string>();
			foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (typeof(MenuItem).IsAssignableFrom(field.FieldType))
				{
					MenuItem menuItem = (MenuItem)field.GetValue(owner);
					if (menuItem != null)
						fieldNames[menuItem] = field.Name;
				}
			}
			TranslateMenuItems(owner.GetType().Name, menu, fieldNames);
		}

		#endregion

		#region Private Methods

		private void TranslateChildren(string typeName, Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				SetText(child, typeName + "." + child.Name + ".Text");
				if (!(child is UserControl))
					TranslateChildren(typeName, child);
			}
		}

		private void TranslateMenuItems(string typeName, Menu menu, Dictionary<MenuItem, string> fieldNames)
		{
			foreach (MenuItem menuItem in menu.MenuItems)
			{
				string fieldName;
				if (fieldNames.TryGetValue(menuItem, out fieldName))
				{
					string text = this.stringProvider.GetString(typeName + "." + fieldName + ".Text");
					if (text != null)
						menuItem.Text = text;
				}
				TranslateMenuItems(typeName, menuItem, fieldNames);
			}
		}

		private void SetText(Control control, string key)
		{
			string text = this.stringProvider.GetString(key);
			if (text != null)
				control.Text = text;
		}

		#endregion
	}
}
