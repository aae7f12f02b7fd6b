/*
 * Pairs a reflected member with its Type and a flag marking it as a field. As a mutable struct, it
 * is copied on each assignment.
 */
using System;
using System.Reflection;

namespace ThirdParty.Json.LitJson
{
	internal struct PropertyMetadata
	{
		public MemberInfo Info;
		public bool IsField;
		public Type Type;
	}
}
