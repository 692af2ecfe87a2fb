/*
 * TestHarnessInputParam pairs a fixed label with an editable value that starts at the given
 * default. TestEnabledAction is a base action that looks up the registered test harness control
 * when constructed. Subclasses call the protected helpers to append parameters, and callers can
 * read ParamList, check InputParamDefined and call Test, which does nothing unless overridden.
 */
using System;
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Common
{
    public class TestHarnessInputParam
    {                
        protected string _labelText;        
        protected string _currentValue;

        public TestHarnessInputParam(string labelText, string defaultValue)
        {
            _labelText = labelText;            
            _currentValue = defaultValue;
        }
        
        public string LabelText
        {
            get { return _labelText; }
        }
        
        public string CurrentValue
        {
            get { return _currentValue; }
            set { _currentValue = value; }
        }
    }

    public class TestEnabledAction : ActionBase
	{
        protected TestHarnessControl _testHarnessControl;

        protected TestHarnessInputParam _inputParam1;        
        protected List<TestHarnessInputParam> _paramList;

        public TestEnabledAction()
        {
            // A direct cast, so a control of another type registered under this key throws
            // InvalidCastException.
            _testHarnessControl = (TestHarnessControl)_frameworkManager.GetRegisteredControl("TEST_HARNESS");
            _paramList = new List<TestHarnessInputParam>();
        }
		
		public virtual void Test()
		{

        }


        public List<TestHarnessInputParam> ParamList
        {
            get { return _paramList; }
        }

        public bool InputParamDefined()
        {
            return (_paramList.Count > 0);
        }

        protected void TestHarnessUsesLdapPathInputParam()
        {
            // These helpers append without checking for duplicates, so calling one twice adds two
            // parameters.
            _paramList.Add(new TestHarnessInputParam("LDAP Path:", "LDAP://corp.example"));
        }

        protected void TestHarnessUsesDomainInputParam()
        {
            _paramList.Add(new TestHarnessInputParam("Domain:", "branch.corp.example"));
        }

        protected void TestHarnessUsesObjectTypeInputParam()
        {
            _paramList.Add(new TestHarnessInputParam("Object Type:", "user"));
        }
    }

}
