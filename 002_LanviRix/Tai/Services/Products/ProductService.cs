using System.Collections.Generic;
using System.Linq;
using Tai.Core.Domain.Products;
using Tai.Repositories.Categories;
using Tai.Repositories.Products;
using Tai.Services.Configs;

namespace Tai.Services.Products
{
    public interface IProductService : IService<Product>
    {
        /// <summary>
        /// The products of site and lang, from cache ("Products_{site}_{lang}").
        /// </summary>
        List<Product> GetListFromCache(string site, string lang);

        /// <summary>
        /// The highest Order among the products of type; 0 when there is none.
        /// </summary>
        int GetOrderLast(string type);

        /// <summary>
        /// The highest OrderOnline among the products of the category cID; 0 when there is none.
        /// </summary>
        int GetOrderOnlilneLast(int cID);
    }

    /// <summary>
    /// Products are read with their category (Cat), one instance a category in each read.
    /// </summary>
    public class ProductService : Service<Product>, IProductService
    {
        private readonly IProductRepository _productRepository;
        private readonly ICategoryRepository _categoryRepository;

        public ProductService(IProductRepository productRepository, ICategoryRepository categoryRepository, IConfigService configService)
            : base(productRepository, configService, "data_change_product")
        {
            _productRepository = productRepository;
            _categoryRepository = categoryRepository;
        }

        public List<Product> GetListFromCache(string site, string lang)
        {
            return FromCache("Products_" + site + "_" + lang, () => Fill(_productRepository.GetListBySite(site, lang)));
        }

        public int GetOrderLast(string type)
        {
            return _productRepository.GetOrderLast(type);
        }

        public int GetOrderOnlilneLast(int cID)
        {
            return _productRepository.GetOrderOnlineLast(cID);
        }

        public override Product Find(int id)
        {
            return Fill(base.Find(id));
        }

        public override Product FindByKey(string column, string value)
        {
            return Fill(base.FindByKey(column, value));
        }

        public override List<Product> GetList(string where, string orderBy = "", string top = "")
        {
            return Fill(base.GetList(where, orderBy, top));
        }

        private Product Fill(Product product)
        {
            if (product != null) Fill(new List<Product> { product });
            return product;
        }

        private List<Product> Fill(List<Product> products)
        {
            var categories = _categoryRepository.GetListIn("Id", products.Where(i => i.cID.HasValue).Select(i => i.cID.Value))
                                                .ToDictionary(i => i.Id);
            foreach (var product in products)
            {
                product.Cat = product.cID.HasValue && categories.ContainsKey(product.cID.Value) ? categories[product.cID.Value] : null;
            }
            return products;
        }
    }
}
