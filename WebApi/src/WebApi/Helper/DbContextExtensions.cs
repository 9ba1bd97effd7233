/*
 * Inserts or updates an entity from a DTO. It finds the entity by the key the selector returns,
 * maps the DTO onto the found entity or a new one, and adds new entities to the set. Saving is
 * left to the caller.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;

namespace WebApi.Helper
{
    public static class DbContextExtensions
    {
        public static async Task<TEntity> UpsertEntityAsync<TEntity, TDto>(
            this DbContext context,
            IMapper mapper,
            TDto dto,
            Func<TDto, object> keySelector
        ) where TEntity : class, new()
        {
            var key = keySelector(dto);
            // FindAsync checks tracked entities first and then queries the database. The selector
            // must return the entity's single primary key value.
            var entity = await context.Set<TEntity>().FindAsync(key);

            if (entity == null)
            {
                entity = new TEntity();
                mapper.Map(dto, entity);
                context.Set<TEntity>().Add(entity);
            }
            else
            {
                mapper.Map(dto, entity);
            }

            return entity;
        }
    }
}
