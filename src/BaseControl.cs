/*
 * Base for the setting views hosted by Form_Main, giving each a reference to the main form and a
 * selected model, plus virtual hooks for subclasses to override. The default hooks do nothing or
 * report success, so a view that overrides none of them always passes validation and storing.
 * m_main stays null until setForm runs.
 */
using System;
using System.Windows.Forms;

namespace VelbeNia
{
    public partial class BaseControl : UserControl
    {
        public Form_Main m_main;

        public string TargetWellatiaModel
        {          
            get
            {
                return this.targetModelKind;
            }

            set
            {
                this.targetModelKind = value;
            }
        }

        /// <summary>
        /// Starts as the 16 model from settings; TargetWellatiaModel reads and writes this same
        /// field.
        /// </summary>
        protected string targetModelKind = VelbeNia.Properties.Settings.Default.WellatiaModel_16;


        public BaseControl()
        {
            InitializeComponent();
        }

        public virtual void initializeControls()
        {

        }

        public virtual void setForm(Form_Main m)
        {
            m_main = m;
        }

        public virtual void MoveInThisView()
        { 
        }

        public virtual void MoveOutThisView()
        { 
        }

        public virtual bool inputValidate()
        {
            return true;
        }

        /// <summary>
        /// Returns true only when ctrl is null, and false for any other object; alterCancelConfirm
        /// follows the same rule.
        /// </summary>
        public virtual bool isAlterConfigContents(object ctrl)
        { 
            if(ctrl == null)
            { 
                return true;
            }
            return false;
        }

        public virtual bool configureStore()
        {
            return true;
        }

        public virtual bool alterCancelConfirm(object ctrl)
        {
            if(ctrl == null)
            { 
                return true;
            }
            return false;
        }


        #region ACCESSOR
        /// <summary>
        /// Gives the model-12 maximum only when the model string equals WellatiaModel_12 exactly;
        /// any other value, including an unknown one, gets the model-16 maximum.
        /// </summary>
        protected virtual int getMaxCameraNumber()
        {
            if (this.targetModelKind.Equals(VelbeNia.Properties.Settings.Default.WellatiaModel_12))
            {
                return VelbeNia.Properties.Settings.Default.CameraMaxNumber_Model12;
            }
            return VelbeNia.Properties.Settings.Default.CameraMaxNumber_Model16;
        }

        #endregion
    }
}
