/*
 * Shows one smart-list criterion row made of a field, a comparison, a value and an AND/OR join.
 * The four-argument constructor stores codes in the public fields. Load fills the three combo
 * boxes with localized labels, selects the entry for each stored code and copies Value into the
 * text box. Nothing here copies later changes in the controls back into the fields.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace Double_Feature
{
    public partial class SmartlistCriteriaField : UserControl
    {
        /// <summary>
        /// Resolved once when the control is created, so changing user_lang later does not affect
        /// this instance. An unknown culture name makes GetCultureInfo throw.
        /// </summary>
        CultureInfo culture = CultureInfo.GetCultureInfo(Double_Feature.Properties.Settings.Default.user_lang);
        ResourceManager rm = new ResourceManager("Double_Feature.Default", Assembly.GetExecutingAssembly());

        public int Index = 0;
        public string Field;
        public string Criteria;
        public string Value;
        public string Operator;

        public SmartlistCriteriaField()
        {
            InitializeComponent();
        }

        public SmartlistCriteriaField(string _field, string _criteria, string _value, string _operator)
        {
            Field = _field;
            Criteria = _criteria;
            Value = _value;
            Operator = _operator;
            InitializeComponent();
        }

        private void SmartlistCriteriaField_Load(object sender, EventArgs e)
        {
            // The order in which items are added fixes the indexes that the switches below select.
            comboBoxField.Items.Add(rm.GetString("FieldTitulo", culture));
            comboBoxField.Items.Add(rm.GetString("FieldDirector", culture));
            comboBoxField.Items.Add(rm.GetString("FieldAno", culture));
            comboBoxField.Items.Add(rm.GetString("FieldGenero", culture));
            comboBoxCriteria.Items.Add(rm.GetString("CriteriaContiene", culture));
            comboBoxCriteria.Items.Add(rm.GetString("CriteriaNoContiene", culture));
            comboBoxCriteria.Items.Add(rm.GetString("CriteriaEsIgualA", culture));
            comboBoxCriteria.Items.Add(rm.GetString("CriteriaNoEsIgualA", culture));
            comboBoxOperator.Items.Add(rm.GetString("OperatorY", culture));
            comboBoxOperator.Items.Add(rm.GetString("OperatorO", culture));
            // A null or unrecognised code falls to default and picks index 0. For example
            // "movie_year" selects index 2 and "xyz" selects 0.
            switch (Field)
            {
                case "movie_title":
                default:
                    comboBoxField.SelectedIndex = 0;
                    break;
                case "movie_director":
                    comboBoxField.SelectedIndex = 1;
                    break;
                case "movie_year":
                    comboBoxField.SelectedIndex = 2;
                    break;
                case "movie_genre":
                    comboBoxField.SelectedIndex = 3;
                    break;
            }
            // "NOT LIKE" maps to 1 and "!=" maps to 3. Anything not listed, including null, maps
            // to 0 like "LIKE".
            switch (Criteria)
            {
                case "LIKE":
                default:
                    comboBoxCriteria.SelectedIndex = 0;
                    break;
                case "NOT LIKE":
                    comboBoxCriteria.SelectedIndex = 1;
                    break;
                case "=":
                    comboBoxCriteria.SelectedIndex = 2;
                    break;
                case "!=":
                    comboBoxCriteria.SelectedIndex = 3;
                    break;
            }
            // Only "OR" selects index 1; every other value selects index 0.
            switch (Operator)
            {
                case "AND":
                default:
                    comboBoxOperator.SelectedIndex = 0;
                    break;
                case "OR":
                    comboBoxOperator.SelectedIndex = 1;
                    break;
            }
            // A null Value leaves the text box empty.
            textBoxValue.Text = Value;
        }
    }
}
