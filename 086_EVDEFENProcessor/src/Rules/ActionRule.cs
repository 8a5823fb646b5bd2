/*
 * A rule built on an empty Filter that carries an action list. IsDefault marks the terminating
 * rule, and IsDefault and Actions are the data-contract members this class adds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Processor.Rules
{
    [DataContract]
    public class ActionRule : Rule
    {
        public ActionRule() : this(false)
        {
        }
        public ActionRule(bool isDefault)
            : base(new Filter())
        {
            this.IsDefault = isDefault;
            // Only a default rule gets a fixed name; otherwise Name is left untouched here.
            if (isDefault)
                this.Name = "Terminating rule";
            Actions = new List<ActionBase>();
        }
        [DataMember]
        public bool IsDefault { get; private set; }
        [DataMember]
        public List<ActionBase> Actions { get; private set; }
    }
}
