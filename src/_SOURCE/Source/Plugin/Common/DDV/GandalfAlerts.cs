using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.DDV.Summary;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DDV
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public sealed class GandalfAlerts : DdvXmlBase<GandalfAlerts>
    {
        private string serviceTagField;

        private GandalfAlertsAlert[] itemsField;

        private static readonly XmlSerializer heartbeatSerializer = new(typeof(GandalfAlerts), GenerateHeartbeatOverrides(), [typeof(HeartbeatAlert)], null, null);

        public GandalfAlerts()
        {
        }

        private GandalfAlerts(string serviceTag)
        {
            ServiceTag = serviceTag;
            Items = [new HeartbeatAlert()];
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ServiceTag
        {
            get
            {
                return this.serviceTagField;
            }
            set
            {
                this.serviceTagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Alert", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GandalfAlertsAlert[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public override void Sanitize(SanitizationTargets targets, out SortedDictionary<string, string> addressed)
        {
            // Sanitization not needed for Gandalf alerts.
            addressed = null;
        }

        public static string GenerateHeartbeatXml(ILog log)
        {
            try
            {
                XmlSerializerNamespaces namespaces = new();
                namespaces.Add(string.Empty, string.Empty);

                using Utf8StringWriter utf8StringWriter = new();

                // Get the service tag of the system
                var serviceTag = SystemInfo.GetServiceTag(log);
                if (string.IsNullOrWhiteSpace(serviceTag))
                {
                    log?.Error("GenerateHeartbeatXml: Failed to generate heartbeat xml because couldn't retrieve Service Tag.");
                    return null;
                }

                // Cache this because the serializer is expensive to re-create.
                heartbeatSerializer.Serialize(utf8StringWriter, new GandalfAlerts(serviceTag), namespaces);

                string heartbeatXml = utf8StringWriter.ToString();

                log?.Debug($"GenerateHeartbeatXml: Serialized XML:\n\t{heartbeatXml}");
                return heartbeatXml;
            }
            catch (Exception ex)
            {
                log?.Error($"GenerateHeartbeatXml: Failed to generate heartbeat xml: {ex.Message}");
                log?.Trace($"GenerateHeartbeatXml: Stack Trace: {ex.StackTrace}");
            }

            return null;
        }

        private static XmlAttributeOverrides GenerateHeartbeatOverrides()
        {
            XmlAttributeOverrides attributeOverrides = new();

            XmlAttributes alertAttributes = new();
            alertAttributes.XmlElements.Add(new XmlElementAttribute() { ElementName = "Alert", Type = typeof(HeartbeatAlert) });
            attributeOverrides.Add(typeof(GandalfAlerts), nameof(Items), alertAttributes);

            XmlAttributes ignoreAttributes = new() { XmlIgnore = true };
            attributeOverrides.Add(typeof(GandalfAlertsAlert), nameof(HeartbeatAlert.RuleType), ignoreAttributes);
            attributeOverrides.Add(typeof(GandalfAlertsAlert), nameof(HeartbeatAlert.DateTime), ignoreAttributes);

            return attributeOverrides;
        }
    }

    [Serializable]
    public sealed class HeartbeatAlert : GandalfAlertsAlert
    {
        public string RuleType { get; set; } = "Heartbeat";

        public DateTime DateTime { get; set; } = DateTime.Now;

        public HeartbeatAlert() : base()
        {
            RuleGuid = "{00000000-0000-0000-0000-000000000000}";
        }
    }

    /// <remarks/>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class GandalfAlertsAlert
    {

        private string alertIdField;

        private string ruleGuidField;

        private RuleTypes ruleTypeField;

        private string dateTimeField;

        private string messageField;

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AlertId
        {
            get
            {
                return this.alertIdField;
            }
            set
            {
                this.alertIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RuleGuid
        {
            get
            {
                return this.ruleGuidField;
            }
            set
            {
                this.ruleGuidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RuleTypes RuleType
        {
            get
            {
                return this.ruleTypeField;
            }
            set
            {
                this.ruleTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DateTime
        {
            get
            {
                return this.dateTimeField;
            }
            set
            {
                this.dateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeriodicDataBSOD", typeof(GandalfAlertsAlertPeriodicDataBSOD), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicDataBattery", typeof(GandalfAlertsAlertPeriodicDataBattery), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicDataBiosLog", typeof(GandalfAlertsAlertPeriodicDataBiosLog), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicDataCableStatus", typeof(GandalfAlertsAlertPeriodicDataCableStatus), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicDataEPSA", typeof(GandalfAlertsAlertPeriodicDataEPSA), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicDataFreeFall", typeof(GandalfAlertsAlertPeriodicDataFreeFall), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PeriodicDataWERBSOD", typeof(GandalfAlertsAlertPeriodicDataWERBSOD), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("SingleSummary", typeof(GandalfAlertsAlertSingleSummary), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("TwoSummaries", typeof(GandalfAlertsAlertTwoSummaries), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class GandalfAlertsAlertPeriodicDataBSOD
    {

        private string bugCheck_TimeField;

        private string bugCheck_StringField;

        private string bugCheck_FileNameField;

        private string bugCheck_Stack1Field;

        private string bugCheck_Stack2Field;

        private string bugCheck_Stack3Field;

        private string bugCheck_Stack4Field;

        private string bugCheck_Stack5Field;

        private string bugCheck_Stack6Field;

        private string bugCheck_Stack7Field;

        private string bugCheck_Stack8Field;

        private string bugCheck_Stack9Field;

        private string bugCheck_Stack10Field;

        private string bugCheck_Stack11Field;

        private string bugCheck_Stack12Field;

        private string bugCheck_Stack13Field;

        private string bugCheck_Stack14Field;

        private string bugCheck_Stack15Field;

        private string bugCheck_Stack16Field;

        private string bugCheck_Stack17Field;

        private string bugCheck_Stack18Field;

        private string bugCheck_Stack19Field;

        private string bugCheck_Stack20Field;

        private string bugCheck_Stack21Field;

        private string bugCheck_Stack22Field;

        private string bugCheck_Stack23Field;

        private string bugCheck_Stack24Field;

        private string bugCheck_Stack25Field;

        private string bugCheck_Stack26Field;

        private string bugCheck_Stack27Field;

        private string bugCheck_Stack28Field;

        private string bugCheck_Stack29Field;

        private string bugCheck_Stack30Field;

        private string bugCheck_TopDriver_ServiceNameField;

        private string bugCheck_TopDriver_FriendlyNameField;

        private string bugCheck_TopDriver_VersionField;

        private string bugCheck_TopDriver_ImagePathField;

        private string bugCheck_ReportIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Time
        {
            get
            {
                return this.bugCheck_TimeField;
            }
            set
            {
                this.bugCheck_TimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_String
        {
            get
            {
                return this.bugCheck_StringField;
            }
            set
            {
                this.bugCheck_StringField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_FileName
        {
            get
            {
                return this.bugCheck_FileNameField;
            }
            set
            {
                this.bugCheck_FileNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack1
        {
            get
            {
                return this.bugCheck_Stack1Field;
            }
            set
            {
                this.bugCheck_Stack1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack2
        {
            get
            {
                return this.bugCheck_Stack2Field;
            }
            set
            {
                this.bugCheck_Stack2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack3
        {
            get
            {
                return this.bugCheck_Stack3Field;
            }
            set
            {
                this.bugCheck_Stack3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack4
        {
            get
            {
                return this.bugCheck_Stack4Field;
            }
            set
            {
                this.bugCheck_Stack4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack5
        {
            get
            {
                return this.bugCheck_Stack5Field;
            }
            set
            {
                this.bugCheck_Stack5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack6
        {
            get
            {
                return this.bugCheck_Stack6Field;
            }
            set
            {
                this.bugCheck_Stack6Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack7
        {
            get
            {
                return this.bugCheck_Stack7Field;
            }
            set
            {
                this.bugCheck_Stack7Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack8
        {
            get
            {
                return this.bugCheck_Stack8Field;
            }
            set
            {
                this.bugCheck_Stack8Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack9
        {
            get
            {
                return this.bugCheck_Stack9Field;
            }
            set
            {
                this.bugCheck_Stack9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack10
        {
            get
            {
                return this.bugCheck_Stack10Field;
            }
            set
            {
                this.bugCheck_Stack10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack11
        {
            get
            {
                return this.bugCheck_Stack11Field;
            }
            set
            {
                this.bugCheck_Stack11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack12
        {
            get
            {
                return this.bugCheck_Stack12Field;
            }
            set
            {
                this.bugCheck_Stack12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack13
        {
            get
            {
                return this.bugCheck_Stack13Field;
            }
            set
            {
                this.bugCheck_Stack13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack14
        {
            get
            {
                return this.bugCheck_Stack14Field;
            }
            set
            {
                this.bugCheck_Stack14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack15
        {
            get
            {
                return this.bugCheck_Stack15Field;
            }
            set
            {
                this.bugCheck_Stack15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack16
        {
            get
            {
                return this.bugCheck_Stack16Field;
            }
            set
            {
                this.bugCheck_Stack16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack17
        {
            get
            {
                return this.bugCheck_Stack17Field;
            }
            set
            {
                this.bugCheck_Stack17Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack18
        {
            get
            {
                return this.bugCheck_Stack18Field;
            }
            set
            {
                this.bugCheck_Stack18Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack19
        {
            get
            {
                return this.bugCheck_Stack19Field;
            }
            set
            {
                this.bugCheck_Stack19Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack20
        {
            get
            {
                return this.bugCheck_Stack20Field;
            }
            set
            {
                this.bugCheck_Stack20Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack21
        {
            get
            {
                return this.bugCheck_Stack21Field;
            }
            set
            {
                this.bugCheck_Stack21Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack22
        {
            get
            {
                return this.bugCheck_Stack22Field;
            }
            set
            {
                this.bugCheck_Stack22Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack23
        {
            get
            {
                return this.bugCheck_Stack23Field;
            }
            set
            {
                this.bugCheck_Stack23Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack24
        {
            get
            {
                return this.bugCheck_Stack24Field;
            }
            set
            {
                this.bugCheck_Stack24Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack25
        {
            get
            {
                return this.bugCheck_Stack25Field;
            }
            set
            {
                this.bugCheck_Stack25Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack26
        {
            get
            {
                return this.bugCheck_Stack26Field;
            }
            set
            {
                this.bugCheck_Stack26Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack27
        {
            get
            {
                return this.bugCheck_Stack27Field;
            }
            set
            {
                this.bugCheck_Stack27Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack28
        {
            get
            {
                return this.bugCheck_Stack28Field;
            }
            set
            {
                this.bugCheck_Stack28Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack29
        {
            get
            {
                return this.bugCheck_Stack29Field;
            }
            set
            {
                this.bugCheck_Stack29Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_Stack30
        {
            get
            {
                return this.bugCheck_Stack30Field;
            }
            set
            {
                this.bugCheck_Stack30Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_TopDriver_ServiceName
        {
            get
            {
                return this.bugCheck_TopDriver_ServiceNameField;
            }
            set
            {
                this.bugCheck_TopDriver_ServiceNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_TopDriver_FriendlyName
        {
            get
            {
                return this.bugCheck_TopDriver_FriendlyNameField;
            }
            set
            {
                this.bugCheck_TopDriver_FriendlyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_TopDriver_Version
        {
            get
            {
                return this.bugCheck_TopDriver_VersionField;
            }
            set
            {
                this.bugCheck_TopDriver_VersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_TopDriver_ImagePath
        {
            get
            {
                return this.bugCheck_TopDriver_ImagePathField;
            }
            set
            {
                this.bugCheck_TopDriver_ImagePathField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BugCheck_ReportId
        {
            get
            {
                return this.bugCheck_ReportIdField;
            }
            set
            {
                this.bugCheck_ReportIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class GandalfAlertsAlertPeriodicDataBattery
    {

        private string batteryNumField;

        private string mACodeField;

        private string ePPIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string BatteryNum
        {
            get
            {
                return this.batteryNumField;
            }
            set
            {
                this.batteryNumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MACode
        {
            get
            {
                return this.mACodeField;
            }
            set
            {
                this.mACodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ePPID
        {
            get
            {
                return this.ePPIDField;
            }
            set
            {
                this.ePPIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class GandalfAlertsAlertPeriodicDataBiosLog
    {

        private string eventSourceField;

        private string eventTypeField;

        private string eventCodeField;

        private string eventDescrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EventSource
        {
            get
            {
                return this.eventSourceField;
            }
            set
            {
                this.eventSourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EventType
        {
            get
            {
                return this.eventTypeField;
            }
            set
            {
                this.eventTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EventCode
        {
            get
            {
                return this.eventCodeField;
            }
            set
            {
                this.eventCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EventDescr
        {
            get
            {
                return this.eventDescrField;
            }
            set
            {
                this.eventDescrField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class GandalfAlertsAlertPeriodicDataCableStatus
    {

        private string cableNameField;

        private string cableStatusField;

        private string oldCableStatusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CableName
        {
            get
            {
                return this.cableNameField;
            }
            set
            {
                this.cableNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CableStatus
        {
            get
            {
                return this.cableStatusField;
            }
            set
            {
                this.cableStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OldCableStatus
        {
            get
            {
                return this.oldCableStatusField;
            }
            set
            {
                this.oldCableStatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class GandalfAlertsAlertPeriodicDataEPSA
    {

        private string timeField;

        private string descrField;

        private string errorCodeField;

        private string validationCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Descr
        {
            get
            {
                return this.descrField;
            }
            set
            {
                this.descrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ErrorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ValidationCode
        {
            get
            {
                return this.validationCodeField;
            }
            set
            {
                this.validationCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class GandalfAlertsAlertPeriodicDataFreeFall
    {

        private ulong start_FileTimestampField;

        private ulong end_FileTimestampField;

        private bool end_FileTimestampFieldSpecified;

        private ulong fall_Height_In_CentimetersField;

        private bool fall_Height_In_CentimetersFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong Start_FileTimestamp
        {
            get
            {
                return this.start_FileTimestampField;
            }
            set
            {
                this.start_FileTimestampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong End_FileTimestamp
        {
            get
            {
                return this.end_FileTimestampField;
            }
            set
            {
                this.end_FileTimestampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool End_FileTimestampSpecified
        {
            get
            {
                return this.end_FileTimestampFieldSpecified;
            }
            set
            {
                this.end_FileTimestampFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ulong Fall_Height_In_Centimeters
        {
            get
            {
                return this.fall_Height_In_CentimetersField;
            }
            set
            {
                this.fall_Height_In_CentimetersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Fall_Height_In_CentimetersSpecified
        {
            get
            {
                return this.fall_Height_In_CentimetersFieldSpecified;
            }
            set
            {
                this.fall_Height_In_CentimetersFieldSpecified = value;
            }
        }
    }
}
