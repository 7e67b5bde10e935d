// Stand-in: the online stores (Shopify, Daraz), servers that list a shop's products for sale on the
// web. None can be reached from here: the stand-in keeps each store's products itself, in a file
// of its own in the OnlineStores folder beside the program (a folder for each kind of store and
// store address), and answers from what was put there.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ElteRio.Integration
{
    /// <summary>
    /// A product as the store lists it: its SKU, its title, its price and the quantity for sale.
    /// </summary>
    public class CStoreProduct
    {
        public string Sku { get; set; }
        public string Title { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
    }

    public abstract class COnlineStoreClient
    {
        private readonly string m_ProductsFile;

        /// <summary>
        /// The store at that address, signed in to with the key (and the user, where the store
        /// has one); the store refuses a request without them.
        /// </summary>
        protected COnlineStoreClient(string _StoreKind, string _StoreUrl, string _UserName, string _ApiKey, bool _NeedsUserName)
        {
            if (!Uri.TryCreate(_StoreUrl ?? "", UriKind.Absolute, out Uri store) || ((store.Scheme != Uri.UriSchemeHttps) && (store.Scheme != Uri.UriSchemeHttp)))
            {
                throw new InvalidOperationException("The store's address is not valid.");
            }
            if (string.IsNullOrWhiteSpace(_ApiKey) || (_NeedsUserName && string.IsNullOrWhiteSpace(_UserName)))
            {
                throw new UnauthorizedAccessException("The store refuses the request: the account is not given.");
            }
            m_ProductsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OnlineStores", _StoreKind, store.Host + store.AbsolutePath.TrimEnd('/').Replace('/', '_'), "products.txt");
        }

        /// <summary>
        /// The store's products, by SKU.
        /// </summary>
        public List<CStoreProduct> GetProducts()
        {
            if (!File.Exists(m_ProductsFile))
            {
                return new List<CStoreProduct>();
            }
            return File.ReadAllLines(m_ProductsFile).Where(l => l.Length > 0).Select(l => l.Split('\t')).Select(f => new CStoreProduct
            {
                Sku = f[0],
                Title = f[1],
                Price = decimal.Parse(f[2], CultureInfo.InvariantCulture),
                Quantity = decimal.Parse(f[3], CultureInfo.InvariantCulture)
            }).OrderBy(p => p.Sku, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// Lists the product for sale, or updates the listing of the product of its SKU.
        /// </summary>
        public void SaveProduct(CStoreProduct _Product)
        {
            if (string.IsNullOrWhiteSpace(_Product.Sku) || string.IsNullOrWhiteSpace(_Product.Title))
            {
                throw new ArgumentException("A product needs its SKU and its title.");
            }
            if ((_Product.Price < 0) || (_Product.Quantity < 0))
            {
                throw new ArgumentException("A product's price and quantity cannot be below zero.");
            }
            List<CStoreProduct> products = GetProducts().Where(p => p.Sku != _Product.Sku).ToList();
            products.Add(_Product);
            Directory.CreateDirectory(Path.GetDirectoryName(m_ProductsFile));
            File.WriteAllLines(m_ProductsFile, products.Select(p => string.Join("\t", p.Sku, p.Title.Replace('\t', ' '), p.Price.ToString(CultureInfo.InvariantCulture), p.Quantity.ToString(CultureInfo.InvariantCulture))));
        }
    }
}
