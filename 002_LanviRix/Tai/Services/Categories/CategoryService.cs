/*
 * Serves categories with their products attached. Every read path (Find, FindByKey, GetList and
 * the cached per-site list) ends in Fill. Fill fetches all products of the given categories in one
 * query and hangs each product under its category, with a back-reference through Cat. GetOrderLast
 * passes straight to the repository.
 */
using System.Collections.Generic;
using System.Linq;
using Tai.Core.Domain.Categories;
using Tai.Repositories.Categories;
using Tai.Repositories.Products;

namespace Tai.Services.Categories
{
    public interface ICategoryService : IService<Category>
    {
        /// <summary>
        /// The categories of site and lang, from cache ("Categories_{site}_{lang}").
        /// </summary>
        List<Category> GetListFromCache(string site, string lang);

        /// <summary>
        /// The highest Order among the categories of type under parent; 0 when there is none.
        /// </summary>
        int GetOrderLast(int parent, string type);
    }

    /// <summary>
    /// Categories are read with their products (Products, each with Cat set to its category).
    /// </summary>
    public class CategoryService : Service<Category>, ICategoryService
    {
        private readonly ICategoryRepository _categoryRepository;
        private readonly IProductRepository _productRepository;

        public CategoryService(ICategoryRepository categoryRepository, IProductRepository productRepository) : base(categoryRepository)
        {
            _categoryRepository = categoryRepository;
            _productRepository = productRepository;
        }

        public List<Category> GetListFromCache(string site, string lang)
        {
            // GetListBySite bypasses the overridden GetList, so Fill is called here explicitly.
            // The list handed to the cache is already filled, so cached categories carry their
            // products. Site "s1" and lang "en" give the key Categories_s1_en.
            return FromCache("Categories_" + site + "_" + lang, () => Fill(_categoryRepository.GetListBySite(site, lang)));
        }

        public int GetOrderLast(int parent, string type)
        {
            return _categoryRepository.GetOrderLast(parent, type);
        }

        public override Category Find(int id)
        {
            // A null from the base passes through Fill unchanged.
            return Fill(base.Find(id));
        }

        public override Category FindByKey(string column, string value)
        {
            return Fill(base.FindByKey(column, value));
        }

        public override List<Category> GetList(string where, string orderBy = "", string top = "")
        {
            return Fill(base.GetList(where, orderBy, top));
        }

        private Category Fill(Category category)
        {
            // Wrapping one category in a list reuses the batch path, and Fill writes into that
            // same object, so the returned category is filled.
            if (category != null) Fill(new List<Category> { category });
            return category;
        }

        private List<Category> Fill(List<Category> categories)
        {
            // One query covers all categories. ToLookup groups by cID, e.g. products with cID 3,
            // 3, 5 give category 3 two products and category 5 one.
            var products = _productRepository.GetListIn("cID", categories.Select(i => i.Id)).ToLookup(i => i.cID);
            foreach (var category in categories)
            {
                // A lookup yields an empty sequence for a missing key, so a category without
                // products gets an empty list, never null.
                category.Products = products[category.Id].ToList();
                // Each product points back at its category, so the graph holds a cycle: category
                // to product to category.
                foreach (var product in category.Products) product.Cat = category;
            }
            return categories;
        }
    }
}
