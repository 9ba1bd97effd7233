/*
 * Overrides the base list endpoint to return the translations for one store's language. The
 * store's country decides the language, with IT used when the country or its language is missing.
 * When that language has no rows, English rows are returned instead.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using Models;

namespace WebApi.Controllers.Sync;

public class TranslationsController(AppDbContext context, IMapper mapper) : BaseController<Translation, TranslationDto>(context, mapper)
{
    [HttpGet]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public override async Task<ActionResult<List<TranslationDto>>> GetListAsync(int storeId, int cashRegister)
    {
        try
        {
            var store = _context.Stores.Where(s => s.StoreId == storeId).FirstOrDefault();
            // An unknown store returns 204 No Content, not 404.
            if (store == null)
            {
                return NoContent();
            }

            // Find returns null for a missing country, and the null-conditional operator then
            // falls through to "IT".
            string storeLanguageId = _context.Find<Country>(store.CountryId)?.LanguageId ?? "IT";

            var entityList = await _context.Set<Translation>()
            .Where(t => t.LanguageId == storeLanguageId)
            .ProjectTo<TranslationDto>(_mapper.ConfigurationProvider)
            .ToListAsync();


            // Only an empty result triggers the EN fallback. A language with even a few rows is
            // returned as it is.
            if (entityList.Count == 0)
            {
                entityList = await _context.Set<Translation>()
                                    .Where(t => t.LanguageId == "EN") // Recupera le traduzioni in lingua inglese se quelle per la lingua del negozio non ci sono
                                    .ProjectTo<TranslationDto>(_mapper.ConfigurationProvider)
                                    .ToListAsync();
            }

            return Ok(entityList);
        }
        catch (Exception e)
        {
            return BadRequest(new { e.Message });
        }
    }
}
