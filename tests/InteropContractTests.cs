/*
 * Uses reflection to check that the interop declarations keep the native contract. One theory
 * compares each interface's IID and method order with the native vtable, then checks how returns
 * and parameters marshal. Another checks each coclass's CLSID and that every public method it
 * declares implements an interface member. The last checks that the gender value strings parse to
 * the matching Gender members.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using WindowsContacts.Interop;
using WindowsContacts.Interop.SchemaElementDefinitions;
using WindowsContacts.PropertyDataTypes;
using Xunit;

namespace WindowsContacts.Tests
{
    public class InteropContractTests
    {
        [Theory]
        [InlineData(typeof(IContactManager), "AD553D98-DEB1-474A-8E17-FC0C2075B738",
            "Initialize Load MergeContactIDs GetMeContact SetMeContact GetContactCollection")]
        [InlineData(typeof(IContactCollection), "B6AFA338-D779-11D9-8BDE-F66BAD1E3F3A", "Reset Next GetCurrent")]
        [InlineData(typeof(IContact), "F941B671-BDA7-4F77-884A-F46462F226A7", "GetContactID GetPath CommitChanges")]
        [InlineData(typeof(IContactProperties), "70DD27DD-5CBD-46E8-BEF0-23B6B346288F",
            "GetString GetDate GetBinary GetLabels SetString SetDate SetBinary SetLabels CreateArrayNode " +
            "DeleteProperty DeleteArrayNode DeleteLabels GetPropertyCollection")]
        [InlineData(typeof(IContactPropertyCollection), "FFD3ADF8-FA64-4328-B1B6-2E0DB509CB3C",
            "Reset Next GetPropertyName GetPropertyType GetPropertyVersion GetPropertyModificationDate " +
            "GetPropertyArrayElementID")]
        public void InterfaceMatchesNativeVtable(Type type, string iid, string vtable)
        {
            Assert.True(type.IsImport);
            Assert.Equal(new Guid(iid), type.GUID);
            // GetMethods guarantees no order, while metadata tokens follow declaration order,
            // which for these interfaces is the vtable slot order.
            var methods = type.GetMethods().OrderBy(m => m.MetadataToken).ToArray();
            Assert.Equal(vtable.Split(' '), methods.Select(m => m.Name));

            foreach (var method in methods)
            {
                // Without PreserveSig, the runtime would turn failures into exceptions and treat
                // the return as an extra out value, so S_FALSE would never reach the caller.
                if (method.ReturnType == typeof(HRESULT))
                    Assert.True(method.MethodImplementationFlags.HasFlag(MethodImplAttributes.PreserveSig),
                        $"{method.Name} returns HRESULT but is not PreserveSig");
                var parameters = method.GetParameters();
                foreach (var parameter in parameters)
                {
                    // Parameters with the pdw or pft prefix receive a native pointer, so they must
                    // be by reference.
                    if (parameter.Name.StartsWith("pdw") || parameter.Name.StartsWith("pft"))
                        Assert.True(parameter.ParameterType.IsByRef, $"{method.Name}({parameter.Name}) is not by reference");
                    // A required length is only useful if the caller sees
                    // ERROR_INSUFFICIENT_BUFFER, so the HRESULT must be returned.
                    if (parameter.Name.StartsWith("pdwcch"))
                        Assert.True(method.ReturnType == typeof(HRESULT), $"{method.Name} hides the insufficient-buffer result");
                    if (parameter.ParameterType == typeof(string[]))
                    {
                        var marshalAs = parameter.GetCustomAttribute<MarshalAsAttribute>();
                        Assert.True(marshalAs != null, $"{method.Name}({parameter.Name}) has no MarshalAs");
                        Assert.Equal(UnmanagedType.LPArray, marshalAs.Value);
                        Assert.Equal(UnmanagedType.LPWStr, marshalAs.ArraySubType);
                        // SizeParamIndex is a zero-based position in the parameter list, so the
                        // array length is read from the dwLabelCount parameter.
                        Assert.Equal("dwLabelCount", parameters[marshalAs.SizeParamIndex].Name);
                    }
                }
            }
        }

        [Theory]
        [InlineData(typeof(ContactManager), "7165C8AB-AF88-42BD-86FD-5310B4285A02")]
        [InlineData(typeof(Contact), "61B68808-8EEE-4FD1-ACB8-3D804C8DB056")]
        public void CoclassDispatchesEveryMemberThroughItsInterfaces(Type coclass, string clsid)
        {
            Assert.True(coclass.IsImport);
            Assert.Equal(new Guid(clsid), coclass.GUID);
            // Collects every class method that an implemented interface maps to; any declared
            // public method outside this set fails the test.
            var implemented = coclass.GetInterfaces().SelectMany(i => coclass.GetInterfaceMap(i).TargetMethods).ToList();
            foreach (var method in coclass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                Assert.True(implemented.Contains(method), $"{method.Name} implements no interface method");
        }

        [Theory]
        [InlineData(SingleValuePropertyValues.GenderUnspecified, Gender.Unspecified)]
        [InlineData(SingleValuePropertyValues.GenderMale, Gender.Male)]
        [InlineData(SingleValuePropertyValues.GenderFemale, Gender.Female)]
        public void GenderValueMapsByText(string value, Gender gender)
        {
            // Enum.Parse matches member names, so the test passes only if each constant's text is
            // exactly its Gender member's name.
            Assert.Equal(gender, (Gender)Enum.Parse(typeof(Gender), value));
        }
    }
}
