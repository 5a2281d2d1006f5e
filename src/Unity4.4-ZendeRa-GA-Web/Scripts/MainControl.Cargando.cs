/*
 * Shows or hides the loading text through its transform. For a name like perso3 it passes 2, the
 * number after perso minus one, to persoRobaSeleccionat.
 */
using System;
using UnityEngine;

public partial class MainControl
{
    public virtual void mostraCargandoSp()
    {
        this.cargando_txt.transform.active = true;
    }
    public virtual void amagaCargandoSp()
    {
        this.cargando_txt.transform.active = false;
    }
    public virtual void textureSelect(System.String nom)
    {
        this.persoRobaSeleccionat(System.Convert.ToDouble(nom.Substring("perso".Length)) - 1);
    }
}
