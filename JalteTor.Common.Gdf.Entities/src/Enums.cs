using System;

namespace JalteTor.Common.Gdf.Entities
{
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum ACLUserType{
		Group=0,Role=1,User=2,Position=3,Organization=4,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum EmailFormatType {
		text=0,html=1,richText=2,unspecified=3,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum MetaValueType {
		@string=0,@int=1,@float=2,@long=3,date=4,boolean=5,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum ListValueStatusType {
		active=0,completed=1,locked=2,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum CheckedOutStatusType {
		released=0,locked=1,checkedOut=2,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum DeleteStatusType {
		Deleted=0,NotDeleted=1,All=2,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum ACLAccessType {
		None=0,Read=1,Write=2,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum RecipientAddressType {
		TO=0,CC=1,BCC=2,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum CommunicationCodeType {
		Undefined=0,Incomming=1,Outgoing=2,
	}
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum DefaultWorkerType {
		NamedUser=0,CaseResponsible=1,PhaseAuthor=2,
	}

	public enum DocumentTypes {
		DOC_TYPE_BASE=1000,
		DOC_TYPE_ACLDOCUMENT=DOC_TYPE_BASE+20,
		DOC_TYPE_CASE_TEMPLATE=DOC_TYPE_BASE+33,
		DOC_TYPE_CASE=DOC_TYPE_BASE+5,
		DOC_TYPE_CATEGORY=DOC_TYPE_BASE+13,
		DOC_TYPE_CLIENT_BASE=DOC_TYPE_BASE+6,
		DOC_TYPE_CLIENT_UNIT_BASE=DOC_TYPE_BASE+7,
		DOC_TYPE_COMPANY=DOC_TYPE_BASE+8,
		DOC_TYPE_CONFIG_DOCUMENT=DOC_TYPE_BASE+11,
		DOC_TYPE_CONFIG_SETTING=DOC_TYPE_BASE+12,
		DOC_TYPE_CONTACT=DOC_TYPE_BASE+10,
		DOC_TYPE_DOCUMENT_BASE=DOC_TYPE_BASE+1,
		DOC_TYPE_DOCUMENT_FILTER=DOC_TYPE_BASE+23,
		DOC_TYPE_DOCUMENT=DOC_TYPE_BASE+2,
		DOC_TYPE_EMAIL=DOC_TYPE_BASE+24,
		DOC_TYPE_EXTERNAL_DOCUMENT_TEMPLATE=DOC_TYPE_BASE+32,
		DOC_TYPE_EXTERNAL_DOCUMENT=DOC_TYPE_BASE+25,
		DOC_TYPE_EXTERNAL_DOCUMENT_VERSION=DOC_TYPE_BASE+26,
		DOC_TYPE_EXTERNAL_USER=DOC_TYPE_BASE+22,
		DOC_TYPE_FILEPLAN=DOC_TYPE_BASE+14,
		DOC_TYPE_FORM_DOCUMENT_TEMPLATE=DOC_TYPE_BASE+37,
		DOC_TYPE_GUIDANCE=DOC_TYPE_BASE+27,
		DOC_TYPE_INDIVIDUAL=DOC_TYPE_BASE+9,
		DOC_TYPE_LIST=DOC_TYPE_BASE+16,
		DOC_TYPE_MEMO=DOC_TYPE_BASE+28,
		DOC_TYPE_ORGANIZATION_UNIT=DOC_TYPE_BASE+15,
		DOC_TYPE_PHASE_TEMPLATE=DOC_TYPE_BASE+34,
		DOC_TYPE_PHASE=DOC_TYPE_BASE+29,
		DOC_TYPE_REFERENCE=DOC_TYPE_BASE+4,
		DOC_TYPE_RESPONSE_DOCUMENT=DOC_TYPE_BASE+3,
		DOC_TYPE_ROUTING_SLIP=DOC_TYPE_BASE+30,
		DOC_TYPE_ROUTING_TEMPLATE=DOC_TYPE_BASE+35,
		DOC_TYPE_SEARCH=DOC_TYPE_BASE+31,
		DOC_TYPE_USER_GROUP=DOC_TYPE_BASE+18,
		DOC_TYPE_USER_POSITION=DOC_TYPE_BASE+36,
		DOC_TYPE_USER_ROLE=DOC_TYPE_BASE+19,
		DOC_TYPE_USER=DOC_TYPE_BASE+17,
		ENTITY_TYPE_ADDRESS=1,ENTITY_TYPE_BASE_WORKFLOW_STEP=2,ENTITY_TYPE_CLIENT_GROUP=3
		,ENTITY_TYPE_COMPOUND_STEP=4,ENTITY_TYPE_GENERAL_STEP=5,ENTITY_TYPE_IDNAME_TUPLET=6,ENTITY_TYPE_LANGUAGE=7,ENTITY_TYPE_LIST_VALUE=8,ENTITY_TYPE_META_DATA=9,ENTITY_TYPE_PARTICIPANT_FORMULA=10,ENTITY_TYPE_PHONE_NUMBER=11,ENTITY_TYPE_REFERENCEABLE_OBJECT=12,ENTITY_TYPE_ROUTING_ACTION=13,ENTITY_TYPE_ROUTING_PARTICIPANT=14,ENTITY_TYPE_ROUTING_STEP_TEMPLATE=15,ENTITY_TYPE_ROUTING_STEP=16,ENTITY_TYPE_WORKFLOW_STEP_TEMPLATE=17,
	}
	
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/xml/schemas/")]
	[System.CodeDom.Compiler.GeneratedCode("Director", "0.0.57.0")]
	public enum FilterOperatorType {
		
		Equal,
		
		Less,
		
		Greater,
		
		Like,
		
		In,
		
		ContainsAll,
		
		ContainsOne,
		
		IsNull,
		
		IsNotNull,
		
		Between,
	}
}
