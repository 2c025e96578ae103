/*
 * Describes the XML layout of the installParams file the installer deserializes: a root
 * installParams element that holds a products list and a serverRoles list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Zentelix.EsCloud.Install
{
    [XmlType("installParams")]
    public class InstallParamsSection
    {
        [XmlArray("products")]
        [XmlArrayItem("product", typeof(ProductSection))]
        public List<ProductSection> ProductList { get; set; }

        [XmlArray("serverRoles")]
        [XmlArrayItem("serverRole", typeof(ServerRoleSection))]
        public List<ServerRoleSection> ServerRoleList { get; set; }
    }

    [XmlType("product")]
    public class ProductSection
    {
        /// <summary>
        /// Product and serverRole elements carry their values as attributes rather than child
        /// elements.
        /// </summary>
        [XmlAttribute("productCode")]
        public string ProductCode { get; set; }

        [XmlAttribute("productName")]
        public string ProductName { get; set; }
    }

    [XmlType("serverRole")]
    public class ServerRoleSection
    {
        [XmlAttribute("serverRole")]
        public string ServerRole { get; set; }

        [XmlAttribute("serverRoleName")]
        public string ServerRoleName { get; set; }

    }
}
